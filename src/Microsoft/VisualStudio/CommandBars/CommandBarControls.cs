/*
 * COM collection of command bar controls; the indexer takes a VARIANT index, passed as object, and
 * returns a CommandBarControl through dispatch ID 0.
 */
using System.Runtime.InteropServices;
namespace Microsoft.VisualStudio.CommandBars
{
    [ComImport(), Guid("9F0A2735-2303-4E7B-82A9-21101530B842")]
    public interface CommandBarControls : _IVsMsoDispObj, System.Collections.IEnumerable
    {
        CommandBarControl this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            get;
        }
    }
}
