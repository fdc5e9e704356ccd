/*
 * COM text position extending TextPoint that exposes only the read-only Line property as an int.
 */
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [ComImport(), Guid("42320454-626C-4DD0-9ECB-357C4F1966D8")]
    public interface VirtualPoint : TextPoint
    {
        int Line
        {
            [DispId(11)]
            get;
        }
    }
}
