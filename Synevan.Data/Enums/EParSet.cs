namespace Synevan.Data
{
    public enum EParSet
    {
        Parameter_Set_1,
        Parameter_Set_2,
        Hyperbolic,
        YoungPoisson,
        PWaveShear,
        Reference,
        Stiffness,
        Compressibility,
        Gur,
        Young_Poisson,
        Bulk_Shear,
        Isotropic,
        Shear,
        Rigid,
        Bulk,
        ParSetA,
        ParSetB,
        ParSetNonlinear,
        ParSetGrahamHoulsby
    }
}
