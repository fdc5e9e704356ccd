/*
 * Command state bits that combine with bitwise OR: a supported, enabled command reports 1 | 2 = 3,
 * while 0 means unsupported.
 */
using System;
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [Guid("E0ACE2E3-49C1-4AA3-AC03-A2877A93D77F")]
    public enum vsCommandStatus
    {
        vsCommandStatusUnsupported = 0,
        vsCommandStatusSupported = 1,
        vsCommandStatusEnabled = 2,
        vsCommandStatusLatched = 4,
        vsCommandStatusNinched = 8,
        vsCommandStatusInvisible = 16
    }
}
