using VelreNex;

namespace SolviVia.Common.Helpers
{
    /// <summary>
    /// Class helper to fix the shape
    /// </summary>
    public static class ShapeFixing
    {
        /// <summary>
        /// Attempts to fix freewires/freefaces and empty wires/faces/shells then
        /// attempts to fix inverted solids fixes open solids
        /// </summary>
        /// <param name="shape">The shape to fix.</param>
        /// <returns></returns>
        public static OCTopoDS_Shape ShapeFix(OCTopoDS_Shape shape)
        {
            var fix = new OCShapeFix_Shape(shape)
            {
                FixFreeFaceMode = 1,
                FixFreeShellMode = 1,
                FixFreeWireMode = 1,
                FixSolidMode = 1,
                FixVertexPositionMode = 1,
                FixSameParameterMode = 1
            };

            // These tolerance bounds are very tight, so the fixing is kept from widening the
            // tolerances by much.
            fix.SetMaxTolerance(0.0000000000001);
            fix.SetMinTolerance(0.000000000000001);

            // If Perform reports that nothing was done, the input shape is passed on unchanged.
            OCTopoDS_Shape shp = fix.Perform(null) ? fix.Shape() : shape;

            var reshape = new OCShapeBuild_ReShape();

            // The reshape step is applied whether or not the fix made changes.
            shp = reshape.Apply(shp, OCTopAbs_ShapeEnum.SHAPE);

            return shp;
        }
    }
}
