/*
 * Two values, lagrange (0) and Cubic (1); the default is lagrange.
 */
namespace Synevan.Data
{
    public enum EElementFamily
    {
        lagrange,
        Cubic
    }
}
