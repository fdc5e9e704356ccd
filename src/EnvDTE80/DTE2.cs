/*
 * COM top-level host object extending _DTE with read-only access to command bars, the active
 * window and document, the command collection and item operations.
 */
using System.Reflection;
using System.Runtime.InteropServices;
namespace EnvDTE80
{
    [DefaultMember("Name"), Guid("2EE1E9FA-0AFE-4348-A89F-ED9CB45C99CF"), ComImport()]
    public interface DTE2 : EnvDTE._DTE
    {
        /// <summary>
        /// CommandBars comes back as a plain IDispatch object, so callers must cast it to the
        /// command bar interfaces they need.
        /// </summary>
        object CommandBars
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(108)]
            get;
        }
        EnvDTE.Window ActiveWindow
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(205)]
            get;
        }
        EnvDTE.Commands Commands
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(210)]
            get;
        }
        EnvDTE.Document ActiveDocument
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(221)]
            get;
        }
        EnvDTE.ItemOperations ItemOperations
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(233)]
            get;
        }
    }
}
