/*
 * Has a single member, whose value comes from ERandomField.KarhunenLoeve.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(ERandomField))]
    public enum RandomField
    {
        KarhunenLoeve = (int)ERandomField.KarhunenLoeve,
    }
}
