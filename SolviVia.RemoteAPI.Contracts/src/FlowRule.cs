/*
 * Flow rule choices, with each value copied from the same-named EFlowRule member.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EFlowRule))]
    public enum FlowRule
    {
        Associated = (int)EFlowRule.Associated,
        NonAssociated = (int)EFlowRule.NonAssociated,
    }
}
