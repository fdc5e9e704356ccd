/*
 * Which text a command status query asks for: none, name or status, numbered 0, 1 and 2 by
 * position.
 */
using System;
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [TypeIdentifier("80cc9f66-e7d8-4ddd-85b6-d9e6cd0e93e2", "EnvDTE.vsCommandStatusTextWanted"), Guid("D9E97957-B425-4CD6-BB74-9E6F232A342A")]
    public enum vsCommandStatusTextWanted
    {
        vsCommandStatusTextWantedNone,
        vsCommandStatusTextWantedName,
        vsCommandStatusTextWantedStatus
    }
}
