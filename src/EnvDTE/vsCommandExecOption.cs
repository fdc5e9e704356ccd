/*
 * Ways a command may be run, numbered 0 to 3 by declaration order, so reordering members changes
 * the values sent across COM.
 */
using System;
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [Guid("3C537E1A-39B8-4FDA-9F22-93D8C030865D")]
    public enum vsCommandExecOption
    {
        vsCommandExecOptionDoDefault,
        vsCommandExecOptionPromptUser,
        vsCommandExecOptionDoPromptUser,
        vsCommandExecOptionShowHelp
    }
}
