/*
 * Declares an enum whose only member, OCBRepOffset_Skin, has the value zero.
 */
namespace VelreNex
{
    public enum OCBRepOffset_Mode
    {
        OCBRepOffset_Skin = 0,
    }
}
