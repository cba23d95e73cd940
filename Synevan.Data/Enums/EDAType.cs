/*
 * Ten distinct values numbered 0 to 9, from SRM to Standard, without aliases.
 */
namespace Synevan.Data
{
    public enum EDAType
    {
        SRM,
        Strength,
        Static,
        Slope,
        Critical,
        Loads,
        Resistances,
        Materials,
        EigenCode,
        Standard
    }
}
