namespace Synevan.Data
{
    public enum EInterfaceSR
    {
        Coulomb,
        ReduceFromAll,
        None,
        LinearlyReduced,
        TangentiallyReduced,
        Phi,
        TanPhi
    }
}
