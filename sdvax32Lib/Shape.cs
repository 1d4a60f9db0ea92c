/*
 * Values run from 0 to 6 and fit inside the low four bits, which Shadow values leave clear.
 */
namespace sdvax32Lib
{
    public enum Shape
    {
        Box = 1,
        HLine = 4,
        NoFrame = 0,
        Panel = 2,
        StyledPanel = 6,
        VLine = 5,
        WinPanel = 3
    }
}
