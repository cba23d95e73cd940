/*
 * Shell yield criteria, each copied from the same-named EG3ShellYield member.
 */
using Synevan.Data;
using SolviVia.Model.Enums;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EG3ShellYield))]
    public enum ShellYield
    {
        Mises = (int)EG3ShellYield.Mises,
        Johansen = (int)EG3ShellYield.Johansen,
        Nielsen = (int)EG3ShellYield.Nielsen,
    }
}
