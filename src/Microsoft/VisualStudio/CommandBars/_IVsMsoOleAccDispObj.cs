/*
 * COM base dispatch interface of command bars and their controls; no member of it is called here.
 */
using System.Runtime.InteropServices;
namespace Microsoft.VisualStudio.CommandBars
{
    [ComImport(), Guid("5ACEB159-4442-4C84-8099-80FD11FD2CA2")]
    public interface _IVsMsoOleAccDispObj
    {
    }
}
