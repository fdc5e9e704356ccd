/*
 * COM view of a property exposing only Object, which is read back as IDispatch but assigned as
 * IUnknown; both accessors share DispId 45.
 */
using System.Reflection;
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [ComImport()]
    [Guid("7B988E06-2581-485E-9322-04881E0600D0")]
    [DefaultMember("Value")]
    public interface Property
    {
        object Object
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(45)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            [DispId(45)]
            set;
        }
    }
}
