/*
 * Four values numbered 0 to 3, from Favourable to Force.
 */
namespace Synevan.Data
{
    public enum EDALoadType
    {
        Favourable,
        Unfavourable,
        Displacement,
        Force
    }
}
