/*
 * Twenty-two distinct values numbered 0 to 21 in declaration order, followed by four aliases that
 * add no new values.
 */
namespace Synevan.Data
{
    public enum EDimensionality
    {
        GenericSolid,
        Two,
        Solid3D,
        General,
        Axisymmetric,
        Triaxial,
        ThreeD,
        PLN,
        Three,
        ThreeDimensional,
        D3,
        AX,
        D2,
        Axisymm1,
        Cylindrical,
        Plane1,
        Plane2,
        PlaneStrain,
        PlaneStress,
        Solid,
        Spatial,
        Uniaxial,
        /// <summary>
        /// Axisym, Axisymmetry and Axial all carry Axisymmetric's value 4, and Problem2D carries
        /// Two's value 1, so each name parses to that same member.
        /// </summary>
        Axisym = Axisymmetric,
        Axisymmetry = Axisymmetric,
        Axial = Axisymmetric,
        Problem2D = Two
    }
}
