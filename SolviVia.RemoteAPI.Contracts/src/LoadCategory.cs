/*
 * Load categories, each copied from the same-named ELoadCategory member through the MapTo pairing.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(ELoadCategory))]
    public enum LoadCategory
    {
        ForceMultiplier = (int)ELoadCategory.ForceMultiplier,
        GravityMultiplier = (int)ELoadCategory.GravityMultiplier
    }
}
