namespace Synevan.Data
{
    public enum EDilationCap
    {
        ConstantDilationAngle,
        VolumetricStrainCap,
        ShearStrainCap,
        Isotropic,
        Yes,
        No = ConstantDilationAngle,
        Volumetric = VolumetricStrainCap,
        Shear = ShearStrainCap
    }
}
