/*
 * Element type choices, each copied from the same-named EG3FEType member through the MapTo
 * pairing.
 */
using Synevan.Data;
using SolviVia.Model.Enums;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EG3FEType))]
    public enum FEType
    {
        Lower = (int)EG3FEType.Lower,
        Upper = (int)EG3FEType.Upper,
        Mixed = (int)EG3FEType.Mixed,
    }
}
