/*
 * Interface type choices, each valued from the same-named EG3FEInterface member. Its names overlap
 * FECode, but the numbers come from a different enum.
 */
using Synevan.Data;
using SolviVia.Model.Enums;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EG3FEInterface))]
    public enum InterfaceType
    {
        None = (int)EG3FEInterface.None,
        StrongEquilibrium = (int)EG3FEInterface.StrongEquilibrium,
        AveragedEquilibrium = (int)EG3FEInterface.AveragedEquilibrium,
    }
}
