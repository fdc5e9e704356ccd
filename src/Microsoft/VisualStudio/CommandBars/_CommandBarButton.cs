/*
 * COM button control on a command bar whose Delete method takes an optional VARIANT Temporary
 * argument that callers may omit.
 */
using System.Runtime.InteropServices;
namespace Microsoft.VisualStudio.CommandBars
{
    [ComImport(), Guid("E11C7CE2-8641-4183-9458-309C6A201CDD")]
    public interface _CommandBarButton : CommandBarControl, _IVsMsoOleAccDispObj, IAccessible
    {
        [DispId(1610874887)]
        void Delete([In, Optional, MarshalAs(UnmanagedType.Struct)] object Temporary);
    }
}
