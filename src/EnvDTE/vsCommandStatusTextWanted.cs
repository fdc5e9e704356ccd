/*
 * Which text a command status query asks for: none, name or status, numbered 0, 1 and 2 by
 * position.
 */
using System;
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [Guid("D9E97957-B425-4CD6-BB74-9E6F232A342A")]
    public enum vsCommandStatusTextWanted
    {
        vsCommandStatusTextWantedNone,
        vsCommandStatusTextWantedName,
        vsCommandStatusTextWantedStatus
    }
}
