/*
 * COM command bar button, the _CommandBarButton interface under its coclass name.
 */
using System.Runtime.InteropServices;
namespace Microsoft.VisualStudio.CommandBars
{
    [ComImport(), Guid("E11C7CE2-8641-4183-9458-309C6A201CDD")]
    public interface CommandBarButton : _CommandBarButton
    {
    }
}
