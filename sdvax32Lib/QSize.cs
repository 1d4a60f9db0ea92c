/*
 * Two ints, width then height, laid out sequentially in 8 bytes under Pack=4.
 */
namespace sdvax32Lib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("CB5F84B3-29E5-491D-BA18-5472488EEFBA")]
    public struct QSize
    {
        public int width;
        public int height;
    }
}
