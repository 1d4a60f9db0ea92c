/*
 * Named focus modes, each mapped to a fixed integer value.
 */
namespace sdvax32Lib
{
    public enum FocusPolicy
    {
        
        NoFocus = 0,
        
        TabFocus = 1,
        
        ClickFocus = 2,
        
        StrongFocus = 11,
        
        WheelFocus = 15,
    }
}
