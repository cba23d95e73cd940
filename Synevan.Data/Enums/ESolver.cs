/*
 * Six solvers numbered 0 to 5; the default value is SONIC.
 */
namespace Synevan.Data
{
    public enum ESolver
    {
        SONIC,
        SONIC_CONSTRAINED,
        MOSEK8,
        Pardiso,
        SynevanSLE,
        Mosek
    }
}
