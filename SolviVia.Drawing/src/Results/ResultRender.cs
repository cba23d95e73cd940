/*
 * Draws a result variable as a coloured surface over its mesh, and draws the domains the variable
 * lists as grey in a separate single-colour grid. Render may first draw an extra structural group
 * through GeometryRender. It then builds the coloured grid with MakeGrid, along with its lookup
 * table and actor, and then the grey grid with CreateGreyGrid and its actor. Both grids pass
 * through Clip with the same planes. CreateGreyGrid stores the viewed result, which is what lets
 * Deform move the points of both grids and of the extra render together.
 */
using Kitware.VTK;
using SolviVia.Common;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model;
using SolviVia.Model.Results;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace SolviVia.Drawing.Results
{
    public class ResultRender : IRender 
    {
        private readonly VtkResultViewer _viewer;
        private vtkUnstructuredGrid _greyGrid;
        private vtkUnstructuredGrid _grid;
        private GeometryRender _extraRender;
        private ViewedResult _viewedResult;

        public ResultRender(VtkResultViewer viewer)
        {
            _viewer = viewer;
        }

        public Box GetBound()
        {
            return _grid.GetBoundsEx();
        }

        public IEnumerable<vtkUnstructuredGrid> Grids => new List<vtkUnstructuredGrid>()
        {
            _grid,
            _greyGrid,
        };

        public void Render(ViewedResult viewedResult, G3Color[] Scalar, Plane[] clipPlanes = null)
        {
            if (viewedResult.ExtraGroup != null && viewedResult.RenderSolidWithStruct)
            {
                // The extra group is drawn by its own GeometryRender, which is kept so Deform can
                // move it too; ShiftPoint carries the extra group's IsPlannar flag.
                _extraRender = new GeometryRender(_viewer);
                _extraRender.Render(new ViewedResult(viewedResult.ViewOptions, viewedResult.StageId)
                {
                    Group = viewedResult.ExtraGroup.Data,
                    ShiftPoint = viewedResult.ExtraGroup.IsPlannar,
                }, clipPlanes);
            }

            _grid = MakeGrid(viewedResult);

            var lut = vtkLookupTable.New();
            // Colours are spread linearly over the result range: with a range of 0 to 10 and five
            // colours, each colour covers a band two units wide.
            lut.SetTableRange(viewedResult.Range.LowerValue, viewedResult.Range.UpperValue);
            lut.SetScaleToLinear();

            lut.SetNumberOfTableValues(Scalar.Length);
            for (int i = 0; i < Scalar.Length; i++)
            {
                var item = Scalar[i];
                // Only RGB comes from the palette; alpha is always 1, so the surface is opaque.
                lut.SetTableValue(i, item.VtkColor.R, item.VtkColor.G, item.VtkColor.B, 1);
            }
            lut.Build();

            var mapper = vtkDataSetMapper.New();
            // Interpolating scalars before the colour lookup keeps colour bands sharp inside a
            // cell instead of blending the corner colours.
            mapper.InterpolateScalarsBeforeMappingOn();
            mapper.SetLookupTable(lut);
            // Makes the mapper use the range set on the table above rather than the scalar range
            // of the data.
            mapper.SetUseLookupTableScalarRange(1);
            mapper.SetInput(Clip(_grid, clipPlanes));

            var actor = vtkActor.New();
            if (viewedResult.MeshOverlay)
            {
                actor.GetProperty().SetEdgeVisibility(1);
                actor.GetProperty().SetEdgeColor(Consts.MeshEdgeColor.Color);
            }
            actor.SetMapper(mapper);
            _viewer.AddActor(actor);

            _greyGrid = CreateGreyGrid(viewedResult);
            var grayLut = vtkLookupTable.New();
            grayLut.SetNumberOfTableValues(1);
            var cc = Consts.GreyDomainsColor.Color;
            // A one-entry table maps every scalar to the grey colour.
            grayLut.SetTableValue(0, cc.R, cc.G, cc.B, 1);

            var grayMapper = vtkDataSetMapper.New();
            grayMapper.SetInput(Clip(_greyGrid, clipPlanes));
            grayMapper.SetLookupTable(grayLut);

            var grayActor = vtkActor.New();
            if (viewedResult.MeshOverlay)
            {
                grayActor.GetProperty().SetEdgeVisibility(1);
                grayActor.GetProperty().SetEdgeColor(Consts.MeshEdgeColor.Color);
            }
            grayActor.GetProperty().SetColor(Consts.GreyDomainsColor.Color);

            grayActor.SetMapper(grayMapper);
            _viewer.AddActor(grayActor);
        }

        /// <summary>
        /// Applies the planes in array order. Each Clip plane chains a vtkClipDataSet onto the
        /// current output. With InsideOut on, the clip keeps the part where the plane function is
        /// negative, which is the side opposite the normal. A Slice plane cuts the original input
        /// rather than the current output, so its surface replaces whatever earlier planes
        /// produced. With null planes the input grid is returned unchanged, and an empty array
        /// gives the same result.
        /// </summary>
        public static vtkDataSet Clip(vtkUnstructuredGrid input, Plane[] planes)
        {
            vtkDataSet output = input;
            if (planes == null) return output;

            foreach (var plane in planes)
            {
                if (plane.Operation == PlaneOperation.Clip)
                {
                    var vPlane = new vtkPlane();
                    vPlane.SetOrigin(plane.Origin.X, plane.Origin.Y, plane.Origin.Z);
                    vPlane.SetNormal(plane.Normal.X, plane.Normal.Y, plane.Normal.Z);

                    var clipper = vtkClipDataSet.New();
                    clipper.SetInputConnection(output.GetProducerPort());
                    clipper.SetClipFunction(vPlane);
                    clipper.InsideOutOn();
                    clipper.GenerateClippedOutputOn();
                    output = clipper.GetOutput();
                }
                else if (plane.Operation == PlaneOperation.Slice)
                {
                    var vPlane = new vtkPlane();
                    vPlane.SetOrigin(plane.Origin.X, plane.Origin.Y, plane.Origin.Z);
                    vPlane.SetNormal(plane.Normal.X, plane.Normal.Y, plane.Normal.Z);

                    var cutter = vtkCutter.New();
                    cutter.SetInput(input);
                    cutter.SetCutFunction(vPlane);
                    cutter.Update();

                    output = cutter.GetOutput();
                }
            }
            return output;
        }

        /// <summary>
        /// Builds the coloured grid from every domain that the variable does not list as grey. All
        /// cells use the cell type given by the first domain's first sample. The variable's values
        /// are attached as the active point scalars. The variable must not be null, since its
        /// GreyDomains and Values are read directly.
        /// </summary>
        private vtkUnstructuredGrid MakeGrid(ViewedResult viewResult)
        {
            var group = viewResult.Group;
            var grid = vtkUnstructuredGrid.New();
            grid.SetPoints(group.Points);
            var variable = viewResult?.Variable;

            var validCells = new List<vtkCell>();

            var nodesPerCell = group.Domains.First().Smp.First().Nod.Length;
            var cellType = nodesPerCell;

            var cells = group.Domains.Where(d => !variable.GreyDomains.Contains(d));
            foreach (var domain in cells)
            {
                validCells.AddRange(domain.Smp.Select(s => s.ToVtkCell()));
            }

            var cellArray = vtkCellArray.New();
            cellArray.Allocate(validCells.Count, 1);

            foreach (var cell in validCells)
            {
                cellArray.InsertNextCell(cell);
            }

            grid.SetCells((int)cellType.ResolveCellType(), cellArray);

            var pointData = grid.GetPointData();
            {
                // When the value count differs from the point count, the values are stored per
                // index rather than per point and are looked up through Group.Indexes. For
                // example, with four points, two values and Indexes 0, 0, 1, 1, the points get the
                // values at positions 0, 0, 1, 1.
                var indexed = group.Points.Length != variable.Values.Length;
                var indexes = viewResult.Group.Indexes;

                var points = new List<double>();
                for (var i = 0; i < group.Points.Length; i++)
                {
                    points.Add(variable.Values[indexed ? indexes[i] : i]);
                }
                var array = points.ToArray();

                var vtkArray = vtkDoubleArray.New();
                var size = array.Length;
                vtkArray.Allocate(size, 1);
                vtkArray.SetNumberOfTuples(size);
                // The array name is the key SetActiveScalars uses below to pick this array as the
                // colour source.
                vtkArray.SetName(variable.Name);


                for (var i = 0; i < array.Length; i++)
                    vtkArray.SetValue(i, array[i]);

                pointData.AddArray(vtkArray);
            }

            pointData.SetActiveScalars(viewResult.Variable.Name);

            return grid;
        }

        /// <summary>
        /// Builds the grid of the domains the variable lists as grey, sharing the group's points
        /// and the first-sample cell type, and records the viewed result that Deform depends on.
        /// </summary>
        private vtkUnstructuredGrid CreateGreyGrid(ViewedResult viewResult)
        {
            _viewedResult = viewResult;
            var grid = vtkUnstructuredGrid.New();
            var group = viewResult.Group;
            grid.SetPoints(group.Points);
            var variable = viewResult?.Variable;

            var validCells = new List<vtkCell>();

            var nodesPerCell = group.Domains.First().Smp.First().Nod.Length;
            var cellType = nodesPerCell;

            foreach (var domain in group.Domains)
            {
                if (variable.GreyDomains.Contains(domain))
                {
                    validCells.AddRange(domain.Smp.Select(s => s.ToVtkCell()));
                }
            }

            var cellArray = vtkCellArray.New();
            cellArray.Allocate(validCells.Count, 1);

            foreach (var cell in validCells)
            {
                cellArray.InsertNextCell(cell);
            }

            grid.SetCells((int)cellType.ResolveCellType(), cellArray);

            var pointData = grid.GetPointData();
            {
                var vtkArray = vtkDoubleArray.New();
                var size = group.Points.Length;
                vtkArray.Allocate(size, 1);
                vtkArray.SetNumberOfTuples(size);
                vtkArray.SetName(variable.Name);
            }

            pointData.SetActiveScalars(viewResult.Variable.Name);

            return grid;
        }

        /// <summary>
        /// Does nothing until CreateGreyGrid has stored a result. Both grids take the same deformed
        /// point set, which matches how they were built from one set of group points.
        /// </summary>
        public void Deform(double value, bool isStage)
        {
            if (_viewedResult == null) return;

            if (_extraRender != null)
                _extraRender.Deform(value, isStage);

            var points = _viewedResult.Group.GetDeformPoints(value, isStage);
            _grid.SetPoints(points);
            _greyGrid.SetPoints(points);
        }
    }
}
