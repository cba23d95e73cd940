/*
 * Two schemes: GaussianRandomFieldCovExp (0), the default, and KarhunenLoeve (1).
 */
namespace Synevan.Data
{
    public enum ERandomField
    {
        GaussianRandomFieldCovExp,
        KarhunenLoeve
    }
}
