/*
 * Declares the internal handle structs for the Geom names. Each is eight bytes with sequential
 * layout, holds a single private long, and carries NativeCppClass, which tags it as standing for
 * an unmanaged type. None declares a method, constructor or conversion, so the types differ only
 * in name, and C# treats each as a separate type.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Axis1Placement
{
    /// <summary>
    /// With sequential layout and Size=8, this long sits at offset zero and fills the struct
    /// exactly, so no padding is added and the struct's bytes are the field's bytes.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Axis2Placement
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_AxisPlacement
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_BSplineCurve
{
    /// <summary>
    /// No constructor is declared, so both default(Handle_Geom_BSplineCurve) and new
    /// Handle_Geom_BSplineCurve() leave this field at zero.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_BSplineSurface
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_BezierCurve
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_BezierSurface
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_BoundedCurve
{
    /// <summary>
    /// No conversion operators exist, so a Handle_Geom_BoundedCurve cannot be assigned to or from a
    /// Handle_Geom_Curve or any other handle here, even though the layouts match; moving between
    /// them needs an explicit reinterpretation of the eight bytes.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_BoundedSurface
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_CartesianPoint
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Circle
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Conic
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_ConicalSurface
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Curve
{
    /// <summary>
    /// Assignment or passing an argument copies these eight bytes; the two copies are separate
    /// variables, so changing one leaves the other as it was.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_CylindricalSurface
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Direction
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_ElementarySurface
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Ellipse
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Geometry
{
    /// <summary>
    /// Equals inherited from ValueType compares this field, so two Handle_Geom_Geometry values are
    /// equal exactly when their longs match.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_HSequenceOfBSplineSurface
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Hyperbola
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Line
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_OffsetCurve
{
    /// <summary>
    /// The field is private and this struct declares no member that reads or writes it, so code
    /// outside the type cannot see or set the value.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_OffsetSurface
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Parabola
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Plane
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Point
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_RectangularTrimmedSurface
{
    /// <summary>
    /// The struct holds a plain long, not an object reference, so the garbage collector treats it
    /// as ordinary data and tracks nothing through it.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_SphericalSurface
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Surface
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_SurfaceOfLinearExtrusion
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_SurfaceOfRevolution
{
    /// <summary>
    /// Boxing this struct, for example by storing it in an object variable, copies the eight bytes
    /// into a new heap object; changes to the boxed copy do not reach the original.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_SweptSurface
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_ToroidalSurface
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Transformation
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_TrimmedCurve
{
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_Vector
{
    /// <summary>
    /// Having only one long field and a fixed layout, the struct is blittable: it can cross a
    /// native call by value without any marshaling conversion.
    /// </summary>
    private long handle;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct Handle_Geom_VectorWithMagnitude
{
    private long handle;
}
