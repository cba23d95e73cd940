/*
 * Coulomb (0) or VonMises (1); the default value is Coulomb.
 */
namespace Synevan.Data
{
    public enum EDeviatoricFit
    {
        Coulomb,
        VonMises
    }
}
