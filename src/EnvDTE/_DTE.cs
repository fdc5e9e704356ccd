/*
 * COM root automation object exposing one indexed property that returns the Properties collection
 * for a category and page name, both passed as BSTR strings.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [ComImport(), Guid("04A72314-32E9-48E2-9B87-A63603454F3E")]
    public interface _DTE
    {
        [IndexerName("Properties")]
        Properties this[[MarshalAs(UnmanagedType.BStr)] string Category, [MarshalAs(UnmanagedType.BStr)] string Page]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(212)]
            get;
        }
    }
}
