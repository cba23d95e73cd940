/*
 * Has no MapTo and implicit values, Multiplier 0 and Fixed 1.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    public enum LoadOption
    {
        Multiplier,
        Fixed,
    }
}
