/*
 * Solver choices, each copied from the same-named ESolver member.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(ESolver))]
    public enum Solver
    {
        Pardiso = (int)ESolver.Pardiso,
        SynevanSLE = (int)ESolver.SynevanSLE,
        Mosek = (int)ESolver.Mosek
    }
}
