/*
 * Terzaghi (0) or Bishop (1); the default value is Terzaghi.
 */
namespace Synevan.Data
{
    public enum EEffectiveStress
    {
        Terzaghi,
        Bishop
    }
}
