/*
 * Finite-element code choices, each valued from the same-named EG3FECode member. Names that also
 * appear in FEType or InterfaceType, such as Lower, Upper and StrongEquilibrium, draw their
 * numbers from different enums, so equal names are not assumed to mean equal values.
 */
using Synevan.Data;
using SolviVia.Model.Enums;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EG3FECode))]
    public enum FECode
    {
        None = (int)EG3FECode.None,
        Lower = (int)EG3FECode.Lower,
        Upper = (int)EG3FECode.Upper,
        Gauss = (int)EG3FECode.Gauss,
        Morten = (int)EG3FECode.Morten,
        ConstantPressure = (int)EG3FECode.ConstantPressure,
        StrongEquilibrium = (int)EG3FECode.StrongEquilibrium,
        InterfaceEquilibrium = (int)EG3FECode.InterfaceEquilibrium,
    }
}
