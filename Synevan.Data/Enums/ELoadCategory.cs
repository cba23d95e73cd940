/*
 * Four categories numbered 0 to 3, from StandardLoad to GravityMultiplier.
 */
namespace Synevan.Data
{
    public enum ELoadCategory
    {
        StandardLoad,
        SelfWeight,
        ForceMultiplier,
        GravityMultiplier
    }
}
