/*
 * COM base dispatch interface of the command bar collections; no member of it is called here.
 */
using System.Runtime.InteropServices;
namespace Microsoft.VisualStudio.CommandBars
{
    [ComImport(), Guid("19165052-5025-47F1-A7CD-B4E428E1A348")]
    public interface _IVsMsoDispObj
    {
    }
}
