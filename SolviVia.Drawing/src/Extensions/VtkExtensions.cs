/*
 * Bridges model data into VTK: colors become 0–1 float channels, simplices become VTK cells whose
 * point ids index the grid's point list, point sequences fill vtkPoints or a 3-component array,
 * and grid bounds come back as a Box. ResolveCellType maps a node count to the single cell type a
 * TreeSimplex becomes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using SolviVia.Model.Meshing;
using SolviVia.Model.Geometry;
using SolviVia.Common;
using Synevan.Shared;
using Kitware.VTK;
using SolviVia.Drawing.Results;
using SolviVia.Drawing.Common;
using VelreNex;
using SolviVia.Model.Features;

namespace SolviVia.Drawing.Extensions {

  public static class VtkExtensions {

    /// <summary>
    /// Each channel is divided by 255 into VTK's 0–1 range, e.g. R=128 becomes about 0.502.
    /// </summary>
    public static void SetColor( this vtkProperty prop, Color color ) {
      prop.SetColor( color.R / 255f, color.G / 255f, color.B / 255f );
    }

    public static void SetColor( this vtkTextProperty prop, Color color ) {
      prop.SetColor( color.R / 255f, color.G / 255f, color.B / 255f );
    }

    public static void SetEdgeColor( this vtkProperty prop, Color color ) {
      prop.SetEdgeColor( color.R / 255f, color.G / 255f, color.B / 255f );
    }

    public static void SetBackground( this vtkRenderer me, Color color ) {
      me.SetBackground( color.R / 255f, color.G / 255f, color.B / 255f );
    }

    public static VtkColor ToVtk( this Color color ) {
      return new VtkColor() { R = color.R / 255f, G = color.G / 255f, B = color.B / 255f };
    }

    /// <summary>
    /// Convert <see cref="Simplex"/> to <c>T</c> type in vtk type world.
    /// </summary>
    /// <typeparam name="T">Type of return type always be a <see cref="vtkCell"/>.</typeparam>
    /// <param name="me">Simplex to convert.</param>
    public static T ToVtkCell<T>( this Simplex me ) {
      // The cell kind follows the requested T, not the simplex size; the id list is resized to the
      // index count before copying.
      var t = typeof( T );
      vtkCell cell;
      if ( t == typeof( vtkTetra ) )
        cell = vtkTetra.New();
      else if ( t == typeof( vtkTriangle ) )
        cell = vtkTriangle.New();
      else if ( t == typeof( vtkLine ) )
        cell = vtkLine.New();
      else
        throw new NotSupportedException( "vtkTetra, vtkTriangle or vtkLine only" );
      var idList = cell.GetPointIds();
      idList.SetNumberOfIds( me.Indices.Length );
      for ( var i = 0; i < me.Indices.Length; i++ )
        idList.SetId( i, me.Indices[ i ] );
      // Going through dynamic lets the runtime cast vtkCell to T, since a direct (T)cell cast does
      // not compile for an unconstrained T.
      return ( T )( ( dynamic )cell );
    }

    /// <summary>
    /// The cell type comes from the node count, and each node id is offset by shift, e.g. Nod
    /// {0,1,2} with shift 10 gives ids 10, 11, 12; the id list is not resized, so the ids go into
    /// the point slots the new cell already has.
    /// </summary>
    public static vtkCell ToVtkCell( this Synevan.Numeric.TreeSimplex simplex, int shift = 0 ) {
      var cellType = ResolveCellType( simplex.Nod.Length );
      vtkCell cell;
      if ( cellType == VTKCellType.VTK_TETRA )
        cell = vtkTetra.New();
      else if ( cellType == VTKCellType.VTK_TRIANGLE )
        cell = vtkTriangle.New();
      else if ( cellType == VTKCellType.VTK_LINE )
        cell = vtkLine.New();
      else
        throw new NotSupportedException( "vtkTetra, vtkTriangle or vtkLine only" );
      var idList = cell.GetPointIds();
      for ( var i = 0; i < simplex.Nod.Length; i++ )
        idList.SetId( i, simplex.Nod[ i ] +shift );
      return ( vtkCell )( ( dynamic )cell );
    }

    public static void SetPoints( this vtkUnstructuredGrid grid, IEnumerable<double[]> points ) {
      var pts = vtkPoints.New();
      // The sequence is enumerated twice, once to size the storage and once to insert; only the
      // first three entries of each array are read.
      var count = points.Count();
      pts.Allocate( count, 1 );
      foreach ( var p in points )
        pts.InsertNextPoint( p[ 0 ], p[ 1 ], p[ 2 ] );
      grid.SetPoints( pts );
    }

    internal static vtkPoints Convert( this IEnumerable<Point3D> me ) {
      var pts = vtkPoints.New();
      var count = me.Count();
      pts.Allocate( count, 1 );
      foreach ( var p in me )
        pts.InsertNextPoint( p.X, p.Y, p.Z );
      return pts;
    }

    internal static vtkDataArray ToDataArray( this IEnumerable<Point3D> me ) {
      var array = vtkDoubleArray.New();
      array.SetNumberOfComponents( 3 );
      // One xyz tuple per point, written in enumeration order.
      array.SetNumberOfTuples( me.Count() );
      var index = 0;
      foreach ( var p in me ) {
        array.SetTuple3( index, p.X, p.Y, p.Z );
        index++;
      }
      return array;
    }

    public static void SetPoints( this vtkUnstructuredGrid grid, IEnumerable<Point3D> data ) {
      // Materialised once, so the count and the inserted points come from the same pass.
      var items = data.ToArray();
      var pts = vtkPoints.New();
      var count = items.Length;
      pts.Allocate( count, 1 );
      for ( var i = 0; i < count; i++ )
        pts.InsertNextPoint( items[ i ].X, items[ i ].Y, items[ i ].Z );
      grid.SetPoints( pts );
    }

    // From number of nodes to get VTKCellType.
    public static VTKCellType ResolveCellType( this int me ) {
      // Any count other than 4, 3 or 2 throws, which is how the TreeSimplex overload and
      // GeometryRender reject unsupported elements.
      switch ( me ) {
        case 4:
          return VTKCellType.VTK_TETRA;
        case 3:
          return VTKCellType.VTK_TRIANGLE;
        case 2:
          return VTKCellType.VTK_LINE;
        default:
          throw new NotSupportedException( Localizer.Tr( "Not support number {0}", me ) );
      }
    }

    /// <summary>
    /// Get the rectangle as G3 Box which contains the data.
    /// </summary>
    public static Box GetBoundsEx( this vtkUnstructuredGrid me ) {
      var bounds = me.GetBounds();
      // VTK bounds are ordered xmin, xmax, ymin, ymax, zmin, zmax; taking min and max per axis
      // keeps the box ordered even if a pair arrives reversed, e.g. (3,1) gives 1 and 3.
      var min = new Point3D( Math.Min( bounds[ 0 ], bounds[ 1 ] ), Math.Min( bounds[ 2 ], bounds[ 3 ] ), Math.Min( bounds[ 4 ], bounds[ 5 ] ) );
      var max = new Point3D( Math.Max( bounds[ 0 ], bounds[ 1 ] ), Math.Max( bounds[ 2 ], bounds[ 3 ] ), Math.Max( bounds[ 4 ], bounds[ 5 ] ) );
      return Box.New( min, max );
    }

  }

}
