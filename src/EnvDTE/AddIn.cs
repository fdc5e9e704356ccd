/*
 * COM view of the add-in object that the host hands to OnConnection and takes back when a named
 * command is added; no member of it is called here.
 */
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [ComImport(), Guid("53A87FA1-CE93-48BF-958B-C6DA793C5028")]
    public interface AddIn
    {
    }
}
