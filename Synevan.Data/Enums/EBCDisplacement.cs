/*
 * Six values from Fixed (0) to Undefined (5); the default value is Fixed, not Undefined.
 */
namespace Synevan.Data
{
    public enum EBCDisplacement
    {
        Fixed,
        Free,
        Restraint,
        Support,
        Prescribed,
        Undefined
    }
}
