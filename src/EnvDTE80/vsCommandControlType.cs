/*
 * Control styles a command can take, with explicit values; Button, value 2, is what
 * AddNamedCommand2 uses when no type is given.
 */
using System;
using System.Runtime.InteropServices;
namespace EnvDTE80
{
    [Guid("765724FE-DDE5-422A-A008-198376C7B641")]
    public enum vsCommandControlType
    {
        vsCommandControlTypeButton = 2,
        vsCommandControlTypeDropDownCombo = 32,
        vsCommandControlTypeMRUCombo = 64,
        vsCommandControlTypeMRUButton = 8192
    }
}
