/*
 * Lists the continuum model choices. Each value is copied from the EG3ContinuumModel member of the
 * same name, so a cast between the two enums keeps it.
 */
using Synevan.Data;
using SolviVia.Model.Enums;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EG3ContinuumModel))]
    public enum ContinuumModel
    {
        ElastoPlastic = (int)EG3ContinuumModel.ElastoPlastic,
        Elastic = (int)EG3ContinuumModel.Elastic,
        RigidPlastic = (int)EG3ContinuumModel.RigidPlastic,
        Rigid = (int)EG3ContinuumModel.Rigid,
    }
}
