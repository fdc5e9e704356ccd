/*
 * COM view of the host's item operations exposing only NewFile, which opens a new file of the
 * named kind and returns its window.
 */
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [ComImport(), Guid("D5DBE57B-C074-4E95-B015-ABEEAA391693")]
    public interface ItemOperations
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4)]
        Window NewFile([In, MarshalAs(UnmanagedType.BStr)] string Item, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string ViewKind);
    }
}
