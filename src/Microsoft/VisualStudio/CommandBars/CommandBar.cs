/*
 * COM view of a command bar that exposes only its Controls collection and inherits the
 * accessibility interfaces.
 */
using System.Runtime.InteropServices;
namespace Microsoft.VisualStudio.CommandBars
{
    [ComImport(), Guid("D27B4DFE-351C-4AD4-9211-F49BEC19106D")]
    public interface CommandBar : _IVsMsoOleAccDispObj, IAccessible
    {
        CommandBarControls Controls  {
  [DispId(1610874883)]
  [return: MarshalAs(UnmanagedType.Interface)]
  get ;
}
    }
}
