using System;
using VelreNex;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace BELTETRA.Utils
{
  /// <summary>
  /// Class describing the aspect of the construction grid
  /// </summary>
  public class GridDescription : INotifyPropertyChanged
  {
    /// <summary>
    /// Initialisation of sizes
    /// </summary>
    public GridDescription()
    {
      // ResetGrid rebuilds these again and raises its change event, which no listener can have
      // subscribed to yet.
      _showProjectionOfConstruction = false;
      _origin3d = new OCgp_Pnt(0, 0, 0);
      _basePlane = new OCgp_Ax3(_origin3d, new OCgp_Dir(0, 0, 1));
      _name = "GridDescription";
      ResetGrid();
    }

    /// <summary>
    /// Name of the grid object. Should be unique when used in a collection of constructions
    /// </summary>
    public string Name 
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Sizes and steps start at the class defaults, and the setters keep them within the minimum
    /// and maximum constants below.
    /// </summary>
    private double _XSize = cDefaultGridSize;
    private double _YSize = cDefaultGridSize;
    private double _XStep = cDefaultGridStep;
    private double _YStep = cDefaultGridStep;
    private double _OriginX = 0;
    private double _OriginY = 0;
    private OCgp_Ax3 _basePlane;
    private bool _visible = true;
    private double _ArrowSize = 100;
    private double _RotationX = 0;
    private double _RotationY = 0;
    private double _RotationZ = 0;
    private double _Offset = 0;
    private bool _showAxis = false;
    private bool _showLines = true;
    private bool _showProjectionOfConstruction;
    private OCgp_Pnt _origin3d;
    private string _name;
    /// <summary>
    /// GridType and DrawMode start at their enum's zero value, and ResetGrid leaves them alone.
    /// </summary>
    private OCAspect_GridType _gridType;
    private OCAspect_GridDrawMode _drawMode;

    /// <summary>
    /// Reset all grid properties
    /// </summary>
    public void ResetGrid()
    {
      // Only the geometry is reset. Visible, the show flags, OriginX, OriginY, Name, GridType and
      // DrawMode keep their values.
      _XSize = cDefaultGridSize;
      _YSize = cDefaultGridSize;
      _XStep = cDefaultGridStep;
      _YStep = cDefaultGridStep;
      _RotationX = 0;
      _RotationY = 0;
      _RotationZ = 0;
      _Offset = 0;
      _ArrowSize = 100;
      _origin3d = new OCgp_Pnt(0, 0, 0);
      _basePlane = new OCgp_Ax3(_origin3d, new OCgp_Dir(0, 0, 1));
      // An empty property name is the data-binding convention for "all properties changed", so
      // bound views refresh every field.
      RaisePropertyChanged("");
    }

    /// <summary>
    /// Only reset all angles to zero
    /// </summary>
    public void ResetGridAngles()
    {
      _RotationX = 0;
      _RotationY = 0;
      _RotationZ = 0;
      RaisePropertyChanged("");
    }

    /// <summary>
    /// Only reset offset and angles to zero
    /// </summary>
    public void ResetGridAnglesAndOffset()
    {
      _RotationX = 0;
      _RotationY = 0;
      _RotationZ = 0;
      _Offset = 0;
      RaisePropertyChanged("");
    }

    private void RaiseChangedEvent()
    {
      RaisePropertyChanged("");
    }

    /// <summary>
    /// Direction from first to second point and give a normal normal in direction of the plane
    /// </summary>
    public OCgp_Dir GetNormal(OCgp_Pnt p1, OCgp_Pnt p2)
    {
      return GetNormal(OCUtils.GetDir(p1, p2));
    }

    /// <summary>
    /// get a normal to the direction 
    /// </summary>
    public OCgp_Dir GetNormal(OCgp_Dir vec)
    {
      //Take the plane normal if it is a normal
      OCgp_Ax3 plane = this.Plane;
      // Candidates are tried in a fixed order: the plane normal, then global X, Y and Z. Only a
      // vector normal to none of them reaches the cross product.
      if (plane.Direction().IsNormal(vec, OCUtils.ANG_TOLERANCE))
        return plane.Direction();
      //Else take X axis if it is a normal
      if (OCgp.DX().IsNormal(vec, OCUtils.ANG_TOLERANCE))
        return OCgp.DX();
      //Else take Y axis if it is a normal
      if (OCgp.DY().IsNormal(vec, OCUtils.ANG_TOLERANCE))
        return OCgp.DY();
      //Else take Z axis if it is a normal
      if (OCgp.DZ().IsNormal(vec, OCUtils.ANG_TOLERANCE))
        return OCgp.DZ();
      //Take normal between Z axis and vector
      var r = OCgp.DZ().Crossed(vec);
      // A vector that gets here cannot be parallel to Z, because X would then have been normal to
      // it. So DZ x vec is non-zero and normal to both. Example: vec (1,1,1) gives the direction
      // of (-1,1,0).
      return r;
    }

    [Browsable(false)]
    /// <summary>
    /// Origin
    /// </summary>
    public OCgp_Pnt Origin3d
    {
      get { return _origin3d; }
      set 
      {
        // A null assignment is ignored without raising an event.
        if (value != null)
        {
          _origin3d = value;
          // The base plane is rebuilt at the new origin and keeps its normal and X direction, so
          // the offset and rotations still apply on top of it.
          _basePlane = new OCgp_Ax3(_origin3d, _basePlane.Direction(), _basePlane.XDirection());
          RaiseChangedEvent();
        }
      }
    }

    /// <summary>
    /// Sets the plane using an existing one
    /// </summary>
    public void SetPlane(OCgp_Ax3 ax3)
    {
      // Copies location, normal and X direction. Rotations are cleared, but Offset is kept.
      _basePlane = new OCgp_Ax3(ax3.Location(), ax3.Direction(), ax3.XDirection());
      _RotationX = 0;
      _RotationY = 0;
      _RotationZ = 0;
      this._origin3d = ax3.Location();
      RaiseChangedEvent();
    }
    /// <summary>
    /// Sets the plane using origin and normal
    /// </summary>
    public void SetPlane(OCgp_Pnt org, OCgp_Dir dir)
    {
      // Only location and normal are given, so Open CASCADE picks the X direction. Rotations and
      // offset stay as they were.
      _basePlane = new OCgp_Ax3(org, dir);
      this._origin3d = org;
      RaiseChangedEvent();
    }

    /// <summary>
    /// Shows the axis cross
    /// </summary>
    public bool ShowAxis
    {
      get { return _showAxis; }
      set
      {
        _showAxis = value;
        RaisePropertyChanged("ShowAxis");
      }
    }

    /// <summary>
    /// Sets the plane through the three points, thereby using the first as origin
    /// </summary>
    public void SetPlane(OCgp_Pnt p1, OCgp_Pnt p2, OCgp_Pnt p3)
    {
      // Coincident or collinear points leave the plane unchanged and raise no event.
      if (OCUtils.EqualPoint(p1, p2) || OCUtils.EqualPoint(p2, p3) || OCUtils.EqualPoint(p3, p1))
        return;
      OCgp_Dir d12 = new OCgp_Dir(p2.XYZ().Subtracted(p1.XYZ()));
      OCgp_Dir d23 = new OCgp_Dir(p3.XYZ().Subtracted(p2.XYZ()));
      if (!OCUtils.IsParallel(d12, d23))
      {
        // The normal follows the point order by the right-hand rule. p1 (0,0,0), p2 (1,0,0), p3
        // (1,1,0) gives +Z, and swapping p2 and p3 gives -Z. The first point becomes the location,
        // and rotations and offset are kept.
        var normal = d12.Crossed(d23);
        this._basePlane = new OCgp_Ax3(p1, normal);
        this._origin3d = p1;
        RaiseChangedEvent();
      }
    }

    /// <summary>
    /// Sets the XY-Plane as base plane
    /// </summary>
    public void SetPlaneXY()
    {
      // Keeps the current location and lets Open CASCADE choose the X direction. Rotations and
      // offset are cleared so the result is exactly the named plane.
      _basePlane = new OCgp_Ax3(_basePlane.Location(), OCgp.DZ());
      _RotationX = 0;
      _RotationY = 0;
      _RotationZ = 0;
      _Offset = 0;
      RaiseChangedEvent();
    }

    /// <summary>
    /// Sets the YZ-Plane as base plane
    /// </summary>
    public void SetPlaneYZ()
    {
      _basePlane = new OCgp_Ax3(_basePlane.Location(), OCgp.DX());
      _RotationX = 0;
      _RotationY = 0;
      _RotationZ = 0;
      _Offset = 0;
      RaiseChangedEvent();
    }

    /// <summary>
    /// Sets the XZ-Plane as base plane
    /// </summary>
    public void SetPlaneZX()
    {
      // ZX here means the normal lies along global Y.
      _basePlane = new OCgp_Ax3(_basePlane.Location(), OCgp.DY());
      _RotationX = 0;
      _RotationY = 0;
      _RotationZ = 0;
      _Offset = 0;
      RaiseChangedEvent();
    }

    /// <summary>
    /// Direct access to the constructions axis
    /// </summary>
    public OCgp_Ax3 AX3
    {
      // This is the base plane without offset or rotations; Plane applies those.
      get { return _basePlane; }
    }

    /// <summary>
    /// The constructions axis
    /// </summary>
    [Browsable(false)]
    public OCgp_Ax3 Plane
    {
      get
      {
        // Offset moves along the base normal first. The rotations then turn the result about axes
        // through the base location, not the offset origin. With Offset 10 and RotationX 90, the
        // origin therefore ends up 10 units from the base location, inside the base plane.
        OCgp_Ax3 plane = _basePlane;
        //Apply offset if needed
        if (Math.Abs(_Offset) > OCUtils.LIN_TOLERANCE)
        {
          var vOffset = new OCgp_Vec(_basePlane.Direction().XYZ().Multiplied(_Offset));
          plane = _basePlane.Translated(vOffset);
        }

        //Apply rotations
        plane = plane.Rotated(new OCgp_Ax1(_basePlane.Location(), _basePlane.XDirection()), _RotationX * Math.PI / 180); //Around X
        // Y and Z turn about the base plane's own axes, not about axes already turned by X. The
        // order X, Y, Z changes the result for combined angles. Angles are in degrees, so 90
        // becomes PI/2.
        plane = plane.Rotated(new OCgp_Ax1(_basePlane.Location(), _basePlane.YDirection()), _RotationY * Math.PI / 180); //Around Y
        plane = plane.Rotated(new OCgp_Ax1(_basePlane.Location(), _basePlane.Direction()), _RotationZ * Math.PI / 180); //Around Z
        return plane;
      }
    }

    /// <summary>
    /// Sets or gets whether the grid should be shown in drawings
    /// </summary>
    public bool Visible
    {
      get { return _visible; }
      set
      {
        if (_visible != value)
        {
          _visible = value;
          RaisePropertyChanged("Visible");
        }
      }
    }

    /// <summary>
    /// Sets or returns the arrow size (in mm) shown in drawings
    /// </summary>
    public double ArrowSize
    {
      get { return _ArrowSize; }
      set
      {
        if (_ArrowSize != value)
        {
          _ArrowSize = value;
          RaisePropertyChanged("ArrowSize");
        }
      }
    }

    /// <summary>
    /// Every change fires both events, PropertyChanged first. GridChanged carries no name, so its
    /// listeners cannot tell which value changed.
    /// </summary>
    private void RaisePropertyChanged(string propName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propName));
      if (GridChanged != null)
        GridChanged(this, EventArgs.Empty);
    }
    private void RaiseGridChanged()
    {
      if (GridChanged != null)
        GridChanged(this, EventArgs.Empty);
    }
    public event PropertyChangedEventHandler PropertyChanged;
    public event EventHandler GridChanged;

    /// <summary>
    /// Shows a construction for the base plane when show, otherwise does not show a construction
    /// </summary>
    public bool ShowProjectionOfConstruction
    {
      get { return _showProjectionOfConstruction; }
      set
      {
        if (_showProjectionOfConstruction != value)
        {
          _showProjectionOfConstruction = value;
          RaisePropertyChanged("ShowProjectionOfConstruction");
        }
      }
    }

    /// <summary>
    /// Offset from the original plane
    /// </summary>
    public double Offset
    {
      get { return _Offset; }
      set
      {
        // Comparison uses the OCUtils tolerance, so a change smaller than it is dropped without an
        // event.
        if (!OCUtils.EqualValue(_Offset, value))
        {
          _Offset = value;
          RaisePropertyChanged("Offset");
        }
      }
    }

    /// <summary>
    /// X-Position of the origin
    /// </summary>
    public double OriginX
    {
      get { return _OriginX; }
      set
      {
        if (!OCUtils.EqualValue(_OriginX, value))
        {
          _OriginX = value;
          RaisePropertyChanged("OriginX");
        }
      }
    }

    /// <summary>
    /// Y position of the origin
    /// </summary>
    public double OriginY
    {
      get { return _OriginY; }
      set
      {
        if (!OCUtils.EqualValue(_OriginY, value))
        {
          _OriginY = value;
          RaisePropertyChanged("OriginY");
        }
      }
    }

    /// <summary>
    /// Minimum grid size
    /// </summary>
    public static double cMinimumGridSize = 1.0;
    /// <summary>
    /// Default grid size
    /// </summary>
    public static double cDefaultGridSize = 1000.0;
    /// <summary>
    /// Maximum grid size
    /// </summary>
    public static double cMaximumGridSize = 1000000.0;

    /// <summary>
    /// X size of the grid
    /// </summary>
    public double XSize
    {
      get { return _XSize; }
      set
      {
        // The check uses the unclamped value. With XSize at 1, assigning 0.5 stores 1 again and
        // still raises XSize. Stored values stay within cMinimumGridSize and cMaximumGridSize,
        // which are 1 to 1000000 by default.
        if (!OCUtils.EqualValue(_XSize, value))
        {
          _XSize = value;
          if (_XSize < cMinimumGridSize) _XSize = cMinimumGridSize;
          if (_XSize > cMaximumGridSize) _XSize = cMaximumGridSize;
          RaisePropertyChanged("XSize");
        }
      }
    }
    /// <summary>
    /// Y size of the grid
    /// </summary>
    public double YSize
    {
      get { return _YSize; }
      set
      {
        if (!OCUtils.EqualValue(_YSize, value))
        {
          _YSize = value;
          if (_YSize < cMinimumGridSize) _YSize = cMinimumGridSize;
          if (_YSize > cMaximumGridSize) _YSize = cMaximumGridSize;
          RaisePropertyChanged("YSize");
        }
      }
    }

    /// <summary>
    /// Minimum step size
    /// </summary>
    public static double cMinimumGridStep = 1.0;
    /// <summary>
    /// Default step size
    /// </summary>
    public static double cDefaultGridStep = 50.0;
    /// <summary>
    /// Maximum step size
    /// </summary>
    public static double cMaximumGridStep = 1000000.0;

    /// <summary>
    /// Step in x-direction
    /// </summary>
    public double XStep
    {
      get { return _XStep; }
      set
      {
        if (!OCUtils.EqualValue(_XStep, value))
        {
          _XStep = value;
          // Steps clamp to cMinimumGridStep and cMaximumGridStep, 1 to 1000000 by default,
          // independent of the grid size.
          if (_XStep < cMinimumGridStep) _XStep = cMinimumGridStep;
          if (_XStep > cMaximumGridStep) _XStep = cMaximumGridStep;
          RaisePropertyChanged("XStep");
        }
      }
    }
    /// <summary>
    /// Step in y-direction
    /// </summary>
    public double YStep
    {
      get { return _YStep; }
      set
      {
        if (!OCUtils.EqualValue(_YStep, value))
        {
          _YStep = value;
          if (_YStep < cMinimumGridStep) _YStep = cMinimumGridStep;
          if (_YStep > cMaximumGridStep) _YStep = cMaximumGridStep;
          RaisePropertyChanged("YStep");
        }
      }
    }
    /// <summary>
    /// Rotation angle around x axe
    /// </summary>
    public double RotationX
    {
      get { return _RotationX; }
      set
      {
        if (!OCUtils.EqualValue(_RotationX, value))
        {
          // The value is in degrees and is not bounded. Plane converts it, so 360 gives the same
          // plane as 0.
          _RotationX = value;
          RaisePropertyChanged("RotationX");
        }
      }
    }
    /// <summary>
    /// Rotation angle around y axe
    /// </summary>
    public double RotationY
    {
      get { return _RotationY; }
      set
      {
        if (!OCUtils.EqualValue(_RotationY, value))
        {
          _RotationY = value;
          RaisePropertyChanged("RotationY");
        }
      }
    }


    /// <summary>
    /// Rotation angle around z axe
    /// </summary>
    public double RotationZ
    {
      get { return _RotationZ; }
      set
      {
        if (!OCUtils.EqualValue(_RotationZ, value))
        {
          _RotationZ = value;
          RaisePropertyChanged("RotationZ");
        }
      }
    }

    /// <summary>
    /// Shows lines in the drawing
    /// </summary>
    public bool ShowLines
    {
      get { return _showLines; }
      set 
      {
        if (_showLines != value)
        {
          _showLines = value;
          RaisePropertyChanged("ShowLines");
        }
      }
    }

    /// <summary>
    /// Type of the drawn grid
    /// </summary>
    public OCAspect_GridType GridType
    {
      get { return _gridType; }
      set
      {
        if (_gridType != value)
        {
          _gridType = value;
          RaisePropertyChanged("GridType");
        }
      }
    }

    /// <summary>
    /// Draw mode of the grid
    /// </summary>
    public OCAspect_GridDrawMode DrawMode
    {
      get { return _drawMode; }
      set
      {
        if (_drawMode != value)
        {
          _drawMode = value;
          RaisePropertyChanged("DrawMode");
        }
      }
    }
  }
}
