/*
 * Declares enumerations whose members carry explicit integer values, so each number stays fixed
 * regardless of declaration order.
 */
namespace VelreNex
{
    public enum OCGeomAbs_CurveType
    {
        OCGeomAbs_Line = 0,
        OCGeomAbs_Circle = 1,
        OCGeomAbs_Ellipse = 2,
        OCGeomAbs_Hyperbola = 3,
        OCGeomAbs_Parabola = 4,
        OCGeomAbs_BezierCurve = 5,
        OCGeomAbs_BSplineCurve = 6,
        OCGeomAbs_OtherCurve = 7,
    }

    public enum OCGeomAbs_SurfaceType
    {
        OCGeomAbs_Plane = 0,
        OCGeomAbs_Cylinder = 1,
        OCGeomAbs_Cone = 2,
        OCGeomAbs_Sphere = 3,
        OCGeomAbs_Torus = 4,
        OCGeomAbs_BezierSurface = 5,
        OCGeomAbs_BSplineSurface = 6,
        OCGeomAbs_SurfaceOfRevolution = 7,
        OCGeomAbs_SurfaceOfExtrusion = 8,
        OCGeomAbs_OffsetSurface = 9,
        OCGeomAbs_OtherSurface = 10,
        /// <summary>
        /// An alias with value 6 that equals OCGeomAbs_BSplineSurface; Enum.ToString on 6 may
        /// return either name.
        /// </summary>
        BSplineSurface = OCGeomAbs_BSplineSurface,
    }

    public enum OCGeomAbs_JoinType
    {
        OCGeomAbs_Arc = 0,
        OCGeomAbs_Tangent = 1,
        OCGeomAbs_Intersection = 2,
    }

    public enum OCGeomAbs_Shape
    {
        /// <summary>
        /// Values rise from C0 (0) to CN (6) in declaration order, so numeric comparisons follow
        /// that order.
        /// </summary>
        C0 = 0,
        G1 = 1,
        C1 = 2,
        G2 = 3,
        C2 = 4,
        C3 = 5,
        CN = 6,
    }

    public enum OCExtrema_ExtAlgo
    {
        OCExtrema_ExtAlgo_Grad = 0,
        OCExtrema_ExtAlgo_Tree = 1,
    }

    public enum OCExtrema_ExtFlag
    {
        MIN = 0,
        MAX = 1,
        /// <summary>
        /// MINMAX is its own value, 2; MIN | MAX gives 1, which is MAX.
        /// </summary>
        MINMAX = 2,
    }
}
