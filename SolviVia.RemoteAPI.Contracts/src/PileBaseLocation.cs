/*
 * Pile base location choices, each copied from the same-named EPileBaseLocation member.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EPileBaseLocation))]
    public enum PileBaseLocation
    {
        None = (int)EPileBaseLocation.None,
        Bgn = (int)EPileBaseLocation.Bgn,
        End = (int)EPileBaseLocation.End,
    }
}
