/*
 * Three face kinds; face rebuilding handles only SynevanCAD, aliased Soil and Solid.
 */
namespace Synevan.Shapes
{
    public enum FaceType
    {
        Internal,
        Support,
        SynevanCAD,
        Soil = SynevanCAD,
        Solid = SynevanCAD
    }
}
