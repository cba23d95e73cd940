/*
 * Seven schemes numbered 0 to 6; the default value is Initial.
 */
namespace Synevan.Data
{
    public enum EMappingScheme
    {
        Initial,
        LinearIsoPressure,
        Conservative,
        Linear,
        GaussLobatto,
        Strain,
        Absolute
    }
}
