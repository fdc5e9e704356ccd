/*
 * Reasons passed to OnDisconnection, numbered 0 to 3 by position, with host shutdown as 0.
 */
using System;
using System.Runtime.InteropServices;
namespace Extensibility
{
    [Guid("289E9AF2-4973-11D1-AE81-00A0C90F26F4")]
    public enum ext_DisconnectMode
    {
        ext_dm_HostShutdown,
        ext_dm_UserClosed,
        ext_dm_UISetupComplete,
        ext_dm_SolutionClosed
    }
}
