using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    /// <summary>
    /// Members carry the internal values so the mapping is a direct cast.
    /// </summary>
    [MapTo(typeof(EInterfaceSR))]
    public enum InterfaceSR
    {
        Phi = (int)EInterfaceSR.Phi,
        TanPhi = (int)EInterfaceSR.TanPhi,
    }
}
