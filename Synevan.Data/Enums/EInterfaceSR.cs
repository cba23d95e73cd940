namespace Synevan.Data
{
    public enum EInterfaceSR
    {
        Coulomb,
        ReduceFromAll,
        None,
        LinearlyReduced,
        TangentiallyReduced,
        Linear = LinearlyReduced,
        Algebraical = TangentiallyReduced
    }
}
