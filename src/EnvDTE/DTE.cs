/*
 * COM root automation object of the host, the _DTE interface under its coclass name.
 */
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [ComImport(), Guid("04A72314-32E9-48E2-9B87-A63603454F3E")]
    public interface DTE : _DTE
    {
    }
}
