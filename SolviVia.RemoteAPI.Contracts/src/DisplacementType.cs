/*
 * Has no MapTo and implicit values (Fixed 0, Free 1, Custom 2), so reordering the members
 * renumbers them.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    public enum DisplacementType
    {
        Fixed,
        Free,
        Custom,
    }
}
