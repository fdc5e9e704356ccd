/*
 * COM command collection of the host that Commands2 extends; no member of it is called here.
 */
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [ComImport(), Guid("E6B96CAC-B8C7-40AE-B705-5C81878C4A9E")]
    public interface Commands
    {
    }
}
