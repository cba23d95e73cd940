/*
 * AssociatedSROption attributes hold one of these eight values, 0 to 7.
 */
namespace Synevan.Data
{
    public enum ESROption
    {
        MC_Gauss,
        Element,
        None,
        ReissnerMindlinUnconstrained,
        ShearStress,
        AreaCoordinates,
        Standard,
        GlobalScaled
    }
}
