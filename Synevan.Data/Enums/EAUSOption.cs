/*
 * A choice of Nonlinear (0) or Linear (1); the default value is Nonlinear.
 */
namespace Synevan.Data
{
    public enum EAUSOption
    {
        Nonlinear,
        Linear
    }
}
