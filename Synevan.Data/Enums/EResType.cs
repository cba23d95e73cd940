namespace Synevan.Data
{
    public enum EResType
    {
        Plate,
        Beam,
        Line,
        eInitial,
        Nodes
    }
}
