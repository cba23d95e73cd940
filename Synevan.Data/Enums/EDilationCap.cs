/*
 * Six values from 0 to 5; No equals ConstantDilationAngle (0), and Volumetric and Shear alias the
 * strain caps (1 and 2).
 */
namespace Synevan.Data
{
    public enum EDilationCap
    {
        ConstantDilationAngle,
        VolumetricStrainCap,
        ShearStrainCap,
        Isotropic,
        Yes,
        Active,
        No = ConstantDilationAngle,
        Volumetric = VolumetricStrainCap,
        Shear = ShearStrainCap
    }
}
