/*
 * The units a body load's X and Y are given in, through BodyUnits.
 */
namespace Synevan.Data
{
    public enum ELoadUnits
    {
        SpecificWeight,
        GravityFactor,
        kN,
        Force
    }
}
