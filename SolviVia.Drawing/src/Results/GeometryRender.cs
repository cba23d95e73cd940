/*
 * Draws a result group's mesh as plain geometry colored by domain: Render builds one unstructured
 * grid holding every simplex, colors each cell through a lookup table, clips the grid and adds the
 * actor to the viewer, and Deform later replaces the grid's points with deformed ones. GetBound
 * and Deform rely on the grid and result kept from the last Render.
 */
using Kitware.VTK;
using Synevan.Numeric;
using SolviVia.Common;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model.Results;
using System.Collections.Generic;
using System.Linq;
using System;

using Box = SolviVia.Common.Box;
namespace SolviVia.Drawing.Results {
  public class GeometryRender : IRender {

    private readonly VtkResultViewer _viewer;

    private IDomainQuery _domainQuery;

    private vtkUnstructuredGrid _grid;

    private ViewedResult _viewedResult;
    
    public int MyProperty { get; set; }

    public GeometryRender( VtkResultViewer viewer, IDomainQuery domainQuery = null ) {
      _domainQuery = domainQuery;
      _viewer = viewer;
    }

    public Box GetBound() {
      return _grid.GetBoundsEx();
    }

    #region IRender Members

    public IEnumerable<vtkUnstructuredGrid> Grids {
      get{ return new List<vtkUnstructuredGrid>() { _grid }; }
    }

    private void setPoints( vtkUnstructuredGrid grid, double[][] points ) {
      // ShiftPoint lifts every point by 0.001 in z, e.g. (1,2,3) becomes (1,2,3.001).
      var nps = _viewedResult.ShiftPoint ? points.Select( i => new[] { i[ 0 ], i[ 1 ], i[ 2 ] + 0.001 } ).ToArray() : points;
      grid.SetPoints( nps );
    }

    public void Render( ViewedResult viewResult , Plane[] clipPlanes ) {
      _viewedResult = viewResult;
      var resultGroup = viewResult.Group;
      // Only the first simplex of the first domain sets the cell type used for the whole grid; an
      // empty group makes First throw.
      var cellType = resultGroup.Domains.First().Smp.First().Nod.Length.ResolveCellType();
      _grid = vtkUnstructuredGrid.New();
      setPoints( _grid, resultGroup.Points );
      var cells = vtkCellArray.New();
      var count = 0;
      var colors = new List<VtkColor>();
      foreach ( var domain in resultGroup.Domains ) {
        // All cells of a domain share one color, gray when no domain query was given.
        var color = _domainQuery == null ? Common.G3Color.Gray.VtkColor : _domainQuery.GetColor(viewResult.StageId, domain.ID, domain.Lvl);
        foreach ( var smp in domain.Smp ) {
          cells.InsertNextCell( smp.ToVtkCell() );
          colors.Add( color );
          count++;
        }
      }
      _grid.SetCells( (int)cellType, cells );
      var table = vtkLookupTable.New(); table.SetNumberOfTableValues( colors.Count ); table.SetTableRange( 0, colors.Count ); table.Build();
      for ( var i = 0; i < colors.Count; i++ ) {
        var c = colors[ i ]; table.SetTableValue( i, c.R, c.G, c.B, 1 );
      }
      // Cell i gets scalar i, and the lookup table holds one entry per cell over the range 0 to
      // count, so each cell maps to its own domain color.
      var scalar = vtkFloatArray.New(); for ( var i = 0; i < count; i++ ) scalar.InsertNextValue( i );
      _grid.GetCellData().SetScalars( scalar );
      var mapper = vtkDataSetMapper.New(); mapper.SetInput( ResultRender.Clip(_grid, clipPlanes) ); mapper.SetLookupTable( table ); mapper.SetScalarModeToUseCellData(); mapper.UseLookupTableScalarRangeOn();
      var plantActor = vtkActor.New(); plantActor.SetMapper( mapper );
      if ( viewResult.MeshOverlay ) { plantActor.GetProperty().SetEdgeVisibility( 1 ); plantActor.GetProperty().SetEdgeColor( Consts.MeshEdgeColor.Color ); }
      _viewer.AddActor( plantActor );
      
    }

    public void Deform( double value, bool isStage ) {
      if ( _viewedResult == null )
        return;
      // The deformed points are taken from the group for the given value and stage flag, and the z
      // shift in setPoints applies again.
      var points = _viewedResult.Group.GetDeformPoints( value, isStage );
      setPoints( _grid, points );
    }

    #endregion
  }
}
