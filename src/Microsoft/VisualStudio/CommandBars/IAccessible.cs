/*
 * COM accessibility interface of command bars and their controls; no member of it is called here.
 */
using System.Runtime.InteropServices;
namespace Microsoft.VisualStudio.CommandBars
{
    [ComImport(), Guid("618736E0-3C3D-11CF-810C-00AA00389B71")]
    public interface IAccessible
    {
    }
}
