/*
 * Draws a result group as a wireframe of its cell edges. Render builds an unstructured grid from
 * the group's points and cells, passes it through the shared ResultRender.Clip, extracts the edges
 * and adds one flat-coloured actor to the viewer. The group and grid are kept so that Deform can
 * later swap in displaced points, and so that GetBound and Grids report the same grid. GetBound
 * and Grids read what Render stored, and Deform does nothing until Render has run.
 */
using Kitware.VTK;
using SolviVia.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model.Meshing;
using SolviVia.Model.Results;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.Drawing.Results
{
    public class MeshRender : IRender
    {
        VtkResultViewer viewer;

        public MeshRender(VtkResultViewer viewer)
        {
            this.viewer = viewer;
        }

        private G3ResultGroup _group;
        private vtkUnstructuredGrid _grid;


        public Box GetBound()
        {
            // Reads the grid set by Render; before the first Render call _grid is still null.
            return _grid.GetBoundsEx();
        }

        public void Render(G3ResultGroup group, Plane[] clipPlanes = null)
        {
            _group = group;
            _grid = MakeUnstructuredGrid(group);

            var extractEdges = new vtkExtractEdges();

            extractEdges.SetInput(ResultRender.Clip(_grid, clipPlanes));

            var mapper = vtkPolyDataMapper.New();
            mapper.SetInput(extractEdges.GetOutput());
            // Scalars are ignored, so every edge takes the actor colour instead of colours from
            // point data.
            mapper.ScalarVisibilityOff();

            var actor = new vtkActor();
            actor.SetMapper(mapper);

            var prop = actor.GetProperty();
            prop.SetColor(Consts.MeshEdgeColor.Color);
            // Diffuse 0 with ambient 1 makes the lines unlit, so they keep the same edge colour
            // from any viewing angle.
            prop.SetDiffuse(0);
            prop.SetAmbient(1);
            prop.SetLineWidth(1);
            prop.SetRepresentationToWireframe();
            viewer.AddActor(actor);
        }

        public IEnumerable<vtkUnstructuredGrid> Grids => new List<vtkUnstructuredGrid>()
        {
            _grid,
        };

        /// <summary>
        /// Puts every cell of every domain into one grid. The cell type comes from the node count
        /// of the first sample of the first domain, so every cell is taken to have that many nodes.
        /// An empty domain list or an empty first sample list makes First throw. viewResult and
        /// variable are not used in this method.
        /// </summary>
        private vtkUnstructuredGrid MakeUnstructuredGrid(G3ResultGroup group, ViewedResult viewResult = null)
        {
            var grid = vtkUnstructuredGrid.New();
            grid.SetPoints(group.Points);
            var variable = viewResult?.Variable;

            var validCells = new List<vtkCell>();

            var nodesPerCell = group.Domains.First().Smp.First().Nod.Length;
            var cellType = nodesPerCell.ResolveCellType();

            foreach (var domain in group.Domains)
            {
                validCells.AddRange(domain.Smp.Select(s => s.ToVtkCell()));
            }

            var cellArray = vtkCellArray.New();
            // Allocate only reserves space; the cells are added one at a time below.
            cellArray.Allocate(validCells.Count, 1);

            foreach (var cell in validCells)
            {
                cellArray.InsertNextCell(cell);
            }

            // SetCells with a single type applies that type to every cell in the array.
            grid.SetCells((int)cellType, cellArray);

            return grid;
        }

        private vtkUnstructuredGrid MakeUnstructuredGrid(MeshResult mesh)
        {
            var grid = vtkUnstructuredGrid.New();
            grid.SetPoints(mesh.VolumeMesh.Points);

            var validCells = mesh.VolumeMesh.Tets.Select(t => t.ToVtkCell<vtkTetra>()).Take(1).Cast<vtkCell>().ToList();
            var cellArray = vtkCellArray.New();
            cellArray.Allocate(validCells.Count, 1);

            foreach (var cell in validCells)
            {
                cellArray.InsertNextCell(cell);
            }

            grid.SetCells((int)VTKCellType.Tetra, cellArray);

            return grid;
        }


        public void Deform(double value, bool isStage)
        {
            if (_group == null) return;

            var points = _group.GetDeformPoints(value, isStage);
            // Only the point coordinates change and the cells keep their point indices, so the
            // edges follow the displaced nodes on the next render.
            _grid.SetPoints(points);
        }
    }
}
