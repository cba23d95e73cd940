/*
 * Has no MapTo and explicit values: Value 0, Gradient 1, Profile 2.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    public enum MaterialParameterType
    {
        Value = 0,
        Gradient = 1,
        Profile = 2,
    }
}
