/*
 * COM command collection that extends Commands and adds AddNamedCommand2, which registers a named
 * command for an add-in instance and returns it as a Command.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using vsCommandControlType = EnvDTE80.vsCommandControlType;
namespace EnvDTE80
{
    [ComImport(), Guid("7EAA857B-2356-494B-9E13-0F6EEFA86E43"), DefaultMember("Item")]
    public interface Commands2 : EnvDTE.Commands, System.Collections.IEnumerable
    {
        /// <summary>
        /// Omitted trailing arguments default to status 3, which is vsCommandStatusSupported |
        /// vsCommandStatusEnabled, and to a button control; Bitmap and ContextUIGUIDs may be left
        /// out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(20)]
        EnvDTE.Command AddNamedCommand2([In, MarshalAs(UnmanagedType.Interface)] EnvDTE.AddIn AddInInstance, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string ButtonText, [In, MarshalAs(UnmanagedType.BStr)] string Tooltip, [In] bool MSOButton, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Bitmap, [In, Optional] ref object[] ContextUIGUIDs, [In] int vsCommandStatusValue = 3, [In] int CommandStyleFlags = 3, [In] vsCommandControlType ControlType = vsCommandControlType.vsCommandControlTypeButton);
    }
}
