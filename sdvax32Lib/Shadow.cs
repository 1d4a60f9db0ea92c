/*
 * All values are multiples of 16, so the low four bits stay zero; for example, Raised (0x20) ORed
 * with Shape.Box (1) gives 0x21.
 */
namespace sdvax32Lib
{
    public enum Shadow
    {
        Plain = 0x10,
        Raised = 0x20,
        Sunken = 0x30
    }
}
