/*
 * Membrane element choices, each copied from the same-named EG3FEMembraneType member through the
 * MapTo pairing.
 */
using Synevan.Data;
using SolviVia.Model.Enums;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EG3FEMembraneType))]
    public enum MembraneType
    {
        Gauss = (int)EG3FEMembraneType.Gauss,
        Upper = (int)EG3FEMembraneType.Upper,
        Zouain = (int)EG3FEMembraneType.Zouain,
        Morten = (int)EG3FEMembraneType.Morten,
    }
}
