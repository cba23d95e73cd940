/*
 * Lists the deviatoric fit options. Each member copies the value of the same-named
 * EG3DeviatoricFit member, and the type is tied to EG3DeviatoricFit through MapTo, so the numbers
 * stay aligned across a cast.
 */
using SolviVia.Model.Enums;
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EG3DeviatoricFit))]
    public enum DeviatoricFit
    {
        MCInternal = (int)EG3DeviatoricFit.MCInternal,
        MCCompression = (int)EG3DeviatoricFit.MCCompression,
        MCExtension = (int)EG3DeviatoricFit.MCExtension,
        MCHalf = (int)EG3DeviatoricFit.MCHalf,
        MCIterative = (int)EG3DeviatoricFit.MCIterative
    }
}
