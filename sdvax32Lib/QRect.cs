/*
 * Four ints laid out in the order left, top, right, bottom, taking 16 bytes; this field order is
 * the binary layout.
 */
namespace sdvax32Lib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("34030F30-E359-4FE6-AB82-39766F5D91EE")]
    public struct QRect
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
