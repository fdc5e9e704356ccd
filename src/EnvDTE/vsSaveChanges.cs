/*
 * Save choices for closing, starting at 1, so the enum's default value 0 matches no member.
 */
using System;
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [Guid("AAE3FAE8-8AFC-11D2-ADEE-00C04F7971C3")]
    public enum vsSaveChanges
    {
        vsSaveChangesYes = 1,
        vsSaveChangesNo = 2,
        vsSaveChangesPrompt = 3
    }
}
