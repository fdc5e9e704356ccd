/*
 * COM view of a host window offering Visible, its window Type, its Document and Close.
 */
using System.Reflection;
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [ComImport(), Guid("0BEAB46B-4C07-4F94-A8D7-1626020E4E53"), DefaultMember("Caption")]
    public interface Window
    {
        bool Visible
        {
            [DispId(106)]
            get;
            [param: In]
            [DispId(106)]
            set;
        }
        vsWindowType Type
        {
            [DispId(112)]
            get;
        }
        Document Document
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(128)]
            get;
        }
        /// <summary>
        /// Called with no argument, Close passes vsSaveChangesNo, so unsaved changes are not saved.
        /// </summary>
        [DispId(132)]
        void Close([In] vsSaveChanges SaveChanges = vsSaveChanges.vsSaveChangesNo);
    }
}
