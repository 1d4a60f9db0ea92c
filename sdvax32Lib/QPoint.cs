/*
 * Two ints laid out in order, x then y, taking 8 bytes with no padding under Pack=4.
 */
namespace sdvax32Lib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [Guid("3BE838A3-3FAC-BFC4-4C6C-37C44D030252"), StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct QPoint
    {
        public int x;
        public int y;
    }
}
