/*
 * Declares a tree of managed wrapper classes for persistent 3D geometry handles, rooted at
 * OCPGeom_Geometry, which derives from OCStandard_Persistent. Its branches are axis placements,
 * curves, surfaces and points. Each class has only an OCDummy constructor, which passes the dummy
 * up the chain and sets the shared NativeHandle field to null, so wrappers here never hold a
 * handle of their own. GetHandle at each level casts that same field to the class's handle type,
 * hiding the parent's version.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCPGeom_Geometry : OCStandard_Persistent
  {
    /// <summary>
    /// The try only guards the null assignment. On an exception the base part is disposed with
    /// disposing set to true and the exception is rethrown, as in every constructor below.
    /// </summary>
    public unsafe OCPGeom_Geometry(OCDummy dummy): base(dummy)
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
    public unsafe Handle_PGeom_Geometry* GetHandle()
    {
      // No check is made: the pointer is null unless NativeHandle is set elsewhere.
      return (Handle_PGeom_Geometry*)NativeHandle;
    }


  }

  /// <summary>
  /// Parent of Axis1Placement and Axis2Placement.
  /// </summary>
  public class OCPGeom_AxisPlacement : OCPGeom_Geometry
  {
    public unsafe OCPGeom_AxisPlacement(OCDummy dummy): base(dummy)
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
    public unsafe Handle_PGeom_AxisPlacement* GetHandle()
    {
      return (Handle_PGeom_AxisPlacement*)NativeHandle;
    }


  }

  public class OCPGeom_Axis1Placement : OCPGeom_AxisPlacement
  {
    public unsafe OCPGeom_Axis1Placement(OCDummy dummy): base(dummy)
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
    public unsafe Handle_PGeom_Axis1Placement* GetHandle()
    {
      // Which of the GetHandle versions runs depends on the reference's static type, but all of
      // them return the same address.
      return (Handle_PGeom_Axis1Placement*)NativeHandle;
    }


  }

  public class OCPGeom_Axis2Placement : OCPGeom_AxisPlacement
  {
    public unsafe OCPGeom_Axis2Placement(OCDummy dummy): base(dummy)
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
    public unsafe Handle_PGeom_Axis2Placement* GetHandle()
    {
      return (Handle_PGeom_Axis2Placement*)NativeHandle;
    }


  }

  /// <summary>
  /// Parent of BoundedCurve and, through it, of the BSpline and Bezier curve wrappers.
  /// </summary>
  public class OCPGeom_Curve : OCPGeom_Geometry
  {
    public unsafe OCPGeom_Curve(OCDummy dummy): base(dummy)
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
    public unsafe Handle_PGeom_Curve* GetHandle()
    {
      return (Handle_PGeom_Curve*)NativeHandle;
    }


  }

  public class OCPGeom_BoundedCurve : OCPGeom_Curve
  {
    public unsafe OCPGeom_BoundedCurve(OCDummy dummy): base(dummy)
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
    public unsafe Handle_PGeom_BoundedCurve* GetHandle()
    {
      return (Handle_PGeom_BoundedCurve*)NativeHandle;
    }


  }

  public class OCPGeom_BSplineCurve : OCPGeom_BoundedCurve
  {
    public unsafe OCPGeom_BSplineCurve(OCDummy dummy): base(dummy)
    {
      try
      {
        // Constructing this wrapper writes null at Geometry, Curve, BoundedCurve and here, four
        // times in all, after OCStandard_Persistent's constructor.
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
    public unsafe Handle_PGeom_BSplineCurve* GetHandle()
    {
      return (Handle_PGeom_BSplineCurve*)NativeHandle;
    }


  }

  /// <summary>
  /// Root of the surface branch, parallel to Curve.
  /// </summary>
  public class OCPGeom_Surface : OCPGeom_Geometry
  {
    public unsafe OCPGeom_Surface(OCDummy dummy): base(dummy)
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
    public unsafe Handle_PGeom_Surface* GetHandle()
    {
      return (Handle_PGeom_Surface*)NativeHandle;
    }


  }

  /// <summary>
  /// Parent of the BSpline and Bezier surface wrappers.
  /// </summary>
  public class OCPGeom_BoundedSurface : OCPGeom_Surface
  {
    public unsafe OCPGeom_BoundedSurface(OCDummy dummy): base(dummy)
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
    public unsafe Handle_PGeom_BoundedSurface* GetHandle()
    {
      return (Handle_PGeom_BoundedSurface*)NativeHandle;
    }


  }

  /// <summary>
  /// Runs Geometry, Surface, BoundedSurface and this constructor, each writing null.
  /// </summary>
  public class OCPGeom_BSplineSurface : OCPGeom_BoundedSurface
  {
    public unsafe OCPGeom_BSplineSurface(OCDummy dummy): base(dummy)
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
    public unsafe Handle_PGeom_BSplineSurface* GetHandle()
    {
      return (Handle_PGeom_BSplineSurface*)NativeHandle;
    }


  }

  /// <summary>
  /// The second BoundedCurve child, next to BSplineCurve.
  /// </summary>
  public class OCPGeom_BezierCurve : OCPGeom_BoundedCurve
  {
    public unsafe OCPGeom_BezierCurve(OCDummy dummy): base(dummy)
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
    public unsafe Handle_PGeom_BezierCurve* GetHandle()
    {
      return (Handle_PGeom_BezierCurve*)NativeHandle;
    }


  }

  /// <summary>
  /// The second BoundedSurface child, next to BSplineSurface.
  /// </summary>
  public class OCPGeom_BezierSurface : OCPGeom_BoundedSurface
  {
    public unsafe OCPGeom_BezierSurface(OCDummy dummy): base(dummy)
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
    public unsafe Handle_PGeom_BezierSurface* GetHandle()
    {
      return (Handle_PGeom_BezierSurface*)NativeHandle;
    }


  }

  /// <summary>
  /// Derives from the geometry root directly; nothing in this file derives from it.
  /// </summary>
  public class OCPGeom_Point : OCPGeom_Geometry
  {
    public unsafe OCPGeom_Point(OCDummy dummy): base(dummy)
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
    public unsafe Handle_PGeom_Point* GetHandle()
    {
      return (Handle_PGeom_Point*)NativeHandle;
    }


  }

}
