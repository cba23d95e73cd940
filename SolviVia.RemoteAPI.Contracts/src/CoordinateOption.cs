/*
 * Global or local coordinates, fixed at 0 and 1, with no MapTo pairing.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    public enum CoordinateOption
    {
        Global = 0,
        Local = 1
    }
}
