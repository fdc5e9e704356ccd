/*
 * COM view of a font-and-colour collection: Item takes a VARIANT index and returns a
 * ColorableItems interface, and the collection also supports foreach.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace EnvDTE
{
    [ComImport(), Guid("F25AE7E6-1460-4BA4-8E5E-BBBE746DE353"), DefaultMember("Item")]
    public interface FontsAndColorsItems : System.Collections.IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColorableItems Item([In, MarshalAs(UnmanagedType.Struct)] object index);
    }
}
