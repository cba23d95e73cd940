/*
 * Shear joint choices, each copied from the same-named EG3ShearJointType member through the MapTo
 * pairing.
 */
using Synevan.Data;
using SolviVia.Model.Enums;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EG3ShearJointType))]
    public enum ShearJointType
    {
        Springs = (int)EG3ShearJointType.Springs,
        LinearPatch = (int)EG3ShearJointType.LinearPatch,
        QuadraticPatch = (int)EG3ShearJointType.QuadraticPatch,
    }
}
