/*
 * Output model kinds for OCSTEPControl_Writer.Transfer, passed to native code as their int values
 * 0 through 7.
 */
namespace VelreNex
{
    public enum OCSTEPControl_StepModelType
    {
        STEPControl_AsIs = 0,
        STEPControl_ManifoldSolidBrep = 1,
        STEPControl_BrepWithVoids = 2,
        STEPControl_FacetedBrep = 3,
        STEPControl_FacetedBrepAndBrepWithVoids = 4,
        STEPControl_ShellBasedSurfaceModel = 5,
        STEPControl_GeometricCurveSet = 6,
        STEPControl_Hybrid = 7,
    }
}
