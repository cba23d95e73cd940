/*
 * Fourteen distinct values numbered 0 to 13 in declaration order, without aliases.
 */
namespace Synevan.Data
{
    public enum EResType
    {
        Plate,
        Beam,
        Line,
        eInitial,
        Nodes,
        Solid,
        Solids,
        Structs,
        Truss,
        Sx,
        Ux,
        Uy,
        PEEQ,
        RS_2
    }
}
