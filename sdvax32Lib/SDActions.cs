/*
 * A single action code with value 1; registerForSignDocAction takes an int, so this value must be
 * cast.
 */
namespace sdvax32Lib
{
    public enum SDActions
    {
        PopUpSignContextMenuFired = 1
    }
}
