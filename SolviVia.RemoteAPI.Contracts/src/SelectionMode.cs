/*
 * Has no MapTo, with Full 0 and Inner 1; this is the mode IRemoteService.Select takes.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    public enum SelectionMode
    {
        Full,
        Inner,
    }
}
