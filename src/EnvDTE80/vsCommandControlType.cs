/*
 * Control styles a command can take, with explicit values; Button, value 2, is what
 * AddNamedCommand2 uses when no type is given.
 */
using System;
using System.Runtime.InteropServices;
namespace EnvDTE80
{
    [TypeIdentifier("1a31287a-4d7d-413e-8e32-3b374931bd89", "EnvDTE80.vsCommandControlType"), Guid("765724FE-DDE5-422A-A008-198376C7B641")]
    public enum vsCommandControlType
    {
        vsCommandControlTypeButton = 2,
        vsCommandControlTypeDropDownCombo = 32,
        vsCommandControlTypeMRUCombo = 64,
        vsCommandControlTypeMRUButton = 8192
    }
}
