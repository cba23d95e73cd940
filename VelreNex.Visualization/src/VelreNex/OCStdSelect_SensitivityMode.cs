/*
 * Two sensitivity modes with implicit values: window is 0, view is 1.
 */
namespace VelreNex
{
    public enum OCStdSelect_SensitivityMode
    {
        StdSelect_SM_WINDOW,
        StdSelect_SM_VIEW,
    }
}
