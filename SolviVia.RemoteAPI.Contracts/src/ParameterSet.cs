/*
 * Parameter sets. A and B take their values from ParSetA and ParSetB, and the other members follow
 * the same prefix pattern.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EParSet))]
    public enum ParameterSet
    {
        A = (int)EParSet.ParSetA,
        B = (int)EParSet.ParSetB,
        Nonlinear = (int)EParSet.ParSetNonlinear,
        GrahamHoulsby = (int)EParSet.ParSetGrahamHoulsby
    }
}
