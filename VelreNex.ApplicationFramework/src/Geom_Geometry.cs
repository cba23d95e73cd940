/*
 * Declares a tree of managed wrapper classes for persistent 2D geometry handles, rooted at
 * OCPGeom2d_Geometry, plus OCPGeom2d_Transformation, which derives from OCStandard_Persistent
 * directly. None of these classes can wrap an existing handle: each has only an OCDummy
 * constructor, which passes the dummy up the chain and sets NativeHandle to null, so every level
 * in turn writes null again. GetHandle at each level returns that one shared NativeHandle field
 * cast to the handle type for its class. It hides the parent's version rather than overriding it.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCPGeom2d_Geometry : OCStandard_Persistent
  {
    /// <summary>
    /// The try only guards the null assignment. On any exception the base part is disposed with
    /// disposing set to true and the exception is rethrown, the same pattern every constructor in
    /// this file follows.
    /// </summary>
    public unsafe OCPGeom2d_Geometry(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_Geometry* GetHandle()
    {
      // The cast performs no conversion or check. With only the dummy constructor available, the
      // result is null unless NativeHandle is set elsewhere.
      return (Handle_PGeom2d_Geometry*)NativeHandle;
    }


  }

  /// <summary>
  /// Derives from the geometry root. Its null write repeats the one its ancestor already made.
  /// </summary>
  public class OCPGeom2d_AxisPlacement : OCPGeom2d_Geometry
  {
    public unsafe OCPGeom2d_AxisPlacement(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_AxisPlacement* GetHandle()
    {
      // GetHandle is non-virtual, so a reference typed as OCPGeom2d_Geometry still calls the root
      // version; both return the same address, only typed differently.
      return (Handle_PGeom2d_AxisPlacement*)NativeHandle;
    }


  }

  /// <summary>
  /// Parent of BoundedCurve, Conic, Line and OffsetCurve, so the dummy chain for all of them runs
  /// through this constructor.
  /// </summary>
  public class OCPGeom2d_Curve : OCPGeom2d_Geometry
  {
    public unsafe OCPGeom2d_Curve(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_Curve* GetHandle()
    {
      return (Handle_PGeom2d_Curve*)NativeHandle;
    }


  }

  /// <summary>
  /// Sits between Curve and the BSpline, Bezier and Trimmed curve wrappers.
  /// </summary>
  public class OCPGeom2d_BoundedCurve : OCPGeom2d_Curve
  {
    public unsafe OCPGeom2d_BoundedCurve(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_BoundedCurve* GetHandle()
    {
      return (Handle_PGeom2d_BoundedCurve*)NativeHandle;
    }


  }

  public class OCPGeom2d_BSplineCurve : OCPGeom2d_BoundedCurve
  {
    public unsafe OCPGeom2d_BSplineCurve(OCDummy dummy): base(dummy)
    {
      try
      {
        // Building this wrapper runs OCStandard_Persistent's constructor first, then Geometry,
        // Curve, BoundedCurve and this class in that order, so NativeHandle is set to null four
        // times in this file's code.
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_BSplineCurve* GetHandle()
    {
      return (Handle_PGeom2d_BSplineCurve*)NativeHandle;
    }


  }

  /// <summary>
  /// A sibling of the BSpline wrapper under BoundedCurve, with the same four-level null chain.
  /// </summary>
  public class OCPGeom2d_BezierCurve : OCPGeom2d_BoundedCurve
  {
    public unsafe OCPGeom2d_BezierCurve(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_BezierCurve* GetHandle()
    {
      return (Handle_PGeom2d_BezierCurve*)NativeHandle;
    }


  }

  /// <summary>
  /// Parent of CartesianPoint.
  /// </summary>
  public class OCPGeom2d_Point : OCPGeom2d_Geometry
  {
    public unsafe OCPGeom2d_Point(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_Point* GetHandle()
    {
      return (Handle_PGeom2d_Point*)NativeHandle;
    }


  }

  public class OCPGeom2d_CartesianPoint : OCPGeom2d_Point
  {
    public unsafe OCPGeom2d_CartesianPoint(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_CartesianPoint* GetHandle()
    {
      // A CartesianPoint reached as Geometry, then Point, then CartesianPoint returns the same
      // address from all three GetHandle versions.
      return (Handle_PGeom2d_CartesianPoint*)NativeHandle;
    }


  }

  /// <summary>
  /// Groups the Circle, Ellipse, Hyperbola and Parabola wrappers under Curve.
  /// </summary>
  public class OCPGeom2d_Conic : OCPGeom2d_Curve
  {
    public unsafe OCPGeom2d_Conic(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_Conic* GetHandle()
    {
      return (Handle_PGeom2d_Conic*)NativeHandle;
    }


  }

  /// <summary>
  /// A Conic child: its chain runs Geometry, Curve, Conic and then this class.
  /// </summary>
  public class OCPGeom2d_Circle : OCPGeom2d_Conic
  {
    public unsafe OCPGeom2d_Circle(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_Circle* GetHandle()
    {
      return (Handle_PGeom2d_Circle*)NativeHandle;
    }


  }

  /// <summary>
  /// Parent of Direction and VectorWithMagnitude.
  /// </summary>
  public class OCPGeom2d_Vector : OCPGeom2d_Geometry
  {
    public unsafe OCPGeom2d_Vector(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_Vector* GetHandle()
    {
      return (Handle_PGeom2d_Vector*)NativeHandle;
    }


  }

  /// <summary>
  /// Derives from Vector, so it is also usable wherever an OCPGeom2d_Geometry is expected.
  /// </summary>
  public class OCPGeom2d_Direction : OCPGeom2d_Vector
  {
    public unsafe OCPGeom2d_Direction(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_Direction* GetHandle()
    {
      return (Handle_PGeom2d_Direction*)NativeHandle;
    }


  }

  /// <summary>
  /// A Conic child alongside Circle, Hyperbola and Parabola.
  /// </summary>
  public class OCPGeom2d_Ellipse : OCPGeom2d_Conic
  {
    public unsafe OCPGeom2d_Ellipse(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_Ellipse* GetHandle()
    {
      return (Handle_PGeom2d_Ellipse*)NativeHandle;
    }


  }

  public class OCPGeom2d_Hyperbola : OCPGeom2d_Conic
  {
    public unsafe OCPGeom2d_Hyperbola(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_Hyperbola* GetHandle()
    {
      return (Handle_PGeom2d_Hyperbola*)NativeHandle;
    }


  }

  /// <summary>
  /// Derives from Curve directly, not through BoundedCurve or Conic.
  /// </summary>
  public class OCPGeom2d_Line : OCPGeom2d_Curve
  {
    public unsafe OCPGeom2d_Line(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_Line* GetHandle()
    {
      return (Handle_PGeom2d_Line*)NativeHandle;
    }


  }

  /// <summary>
  /// Also a direct Curve child.
  /// </summary>
  public class OCPGeom2d_OffsetCurve : OCPGeom2d_Curve
  {
    public unsafe OCPGeom2d_OffsetCurve(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_OffsetCurve* GetHandle()
    {
      return (Handle_PGeom2d_OffsetCurve*)NativeHandle;
    }


  }

  public class OCPGeom2d_Parabola : OCPGeom2d_Conic
  {
    public unsafe OCPGeom2d_Parabola(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_Parabola* GetHandle()
    {
      return (Handle_PGeom2d_Parabola*)NativeHandle;
    }


  }

  /// <summary>
  /// Derives from OCStandard_Persistent rather than OCPGeom2d_Geometry, so it cannot be passed
  /// where an OCPGeom2d_Geometry is required.
  /// </summary>
  public class OCPGeom2d_Transformation : OCStandard_Persistent
  {
    public unsafe OCPGeom2d_Transformation(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_Transformation* GetHandle()
    {
      return (Handle_PGeom2d_Transformation*)NativeHandle;
    }


  }

  /// <summary>
  /// The third BoundedCurve child.
  /// </summary>
  public class OCPGeom2d_TrimmedCurve : OCPGeom2d_BoundedCurve
  {
    public unsafe OCPGeom2d_TrimmedCurve(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_TrimmedCurve* GetHandle()
    {
      return (Handle_PGeom2d_TrimmedCurve*)NativeHandle;
    }


  }

  /// <summary>
  /// The second Vector child, next to Direction.
  /// </summary>
  public class OCPGeom2d_VectorWithMagnitude : OCPGeom2d_Vector
  {
    public unsafe OCPGeom2d_VectorWithMagnitude(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_PGeom2d_VectorWithMagnitude* GetHandle()
    {
      return (Handle_PGeom2d_VectorWithMagnitude*)NativeHandle;
    }


  }

}
