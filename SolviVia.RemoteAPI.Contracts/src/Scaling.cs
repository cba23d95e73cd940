/*
 * Scaling choices, each copied from the same-named EScaling member through the MapTo pairing.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EScaling))]
    public enum Scaling
    {
        Unit = (int)EScaling.Unit,
        Scheme1 = (int)EScaling.Scheme1,
        Scheme2 = (int)EScaling.Scheme2,
        Auto = (int)EScaling.Auto,
    }
}
