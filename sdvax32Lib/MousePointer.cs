/*
 * Seventeen cursor codes, listed alphabetically rather than by value; together the values cover
 * each integer from 0 to 16 exactly once.
 */
namespace sdvax32Lib
{
    public enum MousePointer
    {
        ArrowCursor = 0,
        BlankCursor = 10,
        BusyCursor = 0x10,
        CrossCursor = 2,
        ForbiddenCursor = 14,
        IBeamCursor = 4,
        PointingHandCursor = 13,
        SizeAllCursor = 9,
        SizeBDiagCursor = 7,
        SizeFDiagCursor = 8,
        SizeHorCursor = 6,
        SizeVerCursor = 5,
        SplitHCursor = 12,
        SplitVCursor = 11,
        UpArrowCursor = 1,
        WaitCursor = 3,
        WhatsThisCursor = 15
    }
}
