/*
 * Has no MapTo and implicit values, Touch 0 and Inside 1; IRemoteService.Select takes
 * SelectionMode instead.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    public enum SelectMode
    {
        Touch,
        Inside
    }
}
