/*
 * Eight parameter kinds from None (0); Value is another name for Constant (1).
 */
namespace Synevan.Data
{
    public enum EMaterialParameterType
    {
        None,
        Constant,
        Function2D,
        Function3D,
        Map,
        Profile,
        Function,
        DelaunayCoor,
        Value = Constant
    }
}
