/*
 * COM view of a command bar control exposing only its read-only Index within its bar.
 */
using System.Runtime.InteropServices;
namespace Microsoft.VisualStudio.CommandBars
{
    [ComImport(), Guid("43FD5911-7BAC-4BDC-AB6C-2DE65B5C0233")]
    public interface CommandBarControl : _IVsMsoOleAccDispObj, IAccessible
    {
        int Index {[DispId(1610874900)] get ;}
    }
}
