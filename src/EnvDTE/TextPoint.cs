/*
 * COM text position that VirtualPoint extends; no member of it is called here.
 */
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [ComImport(), Guid("7F59E94E-4939-40D2-9F7F-B7651C25905D")]
    public interface TextPoint
    {
    }
}
