/*
 * Values are copied from EEPBlowOut; Cone takes its value from the member named Con.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EEPBlowOut))]
    public enum EPBlowOut
    {
        None = (int)EEPBlowOut.None,
        Linear = (int)EEPBlowOut.Linear,
        Cone = (int)EEPBlowOut.Con,
    }
}
