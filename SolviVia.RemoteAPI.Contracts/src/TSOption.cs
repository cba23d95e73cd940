/*
 * Standard or generalised option, copied from the ETSOption members.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(ETSOption))]
    public enum TSOption
    {
        Standard = (int)ETSOption.Standard,
        Generalised = (int)ETSOption.Generalised
    }
}
