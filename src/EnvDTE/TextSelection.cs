/*
 * COM view of an editor text selection: TopPoint gives the selection's upper position, and Copy,
 * Paste and SelectAll act on the selection through their dispatch IDs.
 */
using System.Reflection;
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [ComImport(), Guid("1FA0E135-399A-4D2C-A4FE-D21E2480F921"), DefaultMember("Text")]
    public interface TextSelection
    {
        VirtualPoint TopPoint
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(14)]
            get;
        }
        [DispId(20)]
        void Copy();
        [DispId(22)]
        void Paste();
        [DispId(47)]
        void SelectAll();
    }
}
