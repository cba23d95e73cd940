/*
 * No and Yes, copied from the EYesNo members.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EYesNo))]
    public enum YesNo
    {
        No = (int)EYesNo.No,
        Yes = (int)EYesNo.Yes
    }
}
