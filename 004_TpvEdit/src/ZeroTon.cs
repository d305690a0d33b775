/*
 * Returns an array's first element, or the type's default when the array is empty; a null array
 * throws.
 */
using System;
using System.Runtime.InteropServices;

namespace TpvEdit
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    static class ZeroTon
    {
        internal static T FirstOrDefault<T>(T[] items)
        {
            if (items==null) throw new ArgumentNullException();
            return items.Length==0 ? default(T) : items[0];
        }
    }
}
