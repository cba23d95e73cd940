/*
 * Dilation cap choices whose values are copied from the same-named EDilationCap members.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EDilationCap))]
    public enum DilationCap
    {
        No = (int)EDilationCap.No,
        Volumetric = (int)EDilationCap.Volumetric,
        Shear = (int)EDilationCap.Shear,
    }
}
