/*
 * Effective stress choices, with each value copied from the same-named EEffectiveStress member.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EEffectiveStress))]
    public enum EffectiveStress
    {
        Terzaghi = (int)EEffectiveStress.Terzaghi,
        Bishop = (int)EEffectiveStress.Bishop,
    }
}
