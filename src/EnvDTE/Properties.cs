/*
 * COM view of a property collection that returns a Property for a VARIANT index through its
 * dispatch default member, and can also be enumerated.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [ComImport(), Guid("4CC8CCF5-A926-4646-B17F-B4940CAED472"), DefaultMember("Item")]
    public interface Properties : System.Collections.IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Property Item([In, MarshalAs(UnmanagedType.Struct)] object index);
    }
}
