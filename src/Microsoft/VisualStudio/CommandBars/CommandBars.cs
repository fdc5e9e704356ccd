/*
 * COM collection of the host's command bars; the indexer takes a VARIANT index, such as a bar's
 * name, passed as object, and returns a CommandBar through dispatch ID 0.
 */
using System.Runtime.InteropServices;
namespace Microsoft.VisualStudio.CommandBars
{
    [ComImport(), Guid("83D31B2E-9990-4275-AE39-77D1FB5BBCD9")]
    public interface CommandBars : _IVsMsoDispObj, System.Collections.IEnumerable
    {
        CommandBar this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            get;
        }
    }
}
