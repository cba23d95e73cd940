/*
 * Draws a meshing result as a yellow wireframe in the active stage's 3D viewer. Render turns
 * surface triangles, and optionally volume tetrahedra, into line edges, merges them into one
 * compound and shows it as a single visual. Before showing the new wireframe it removes the one
 * from the previous call.
 */
using System.Collections.Generic;
using SolviVia.Common;
using SolviVia.Common.Helpers;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Visuals;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Model;
using SolviVia.Model.Extensions;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Meshing;
using VelreNex;

namespace SolviVia.Drawing.Utils
{
    public class MeshDebugger
    {
        private ShapeVisual _meshVisual;

        public void Render(MeshResult mesh)
        {
            // Local switches: surface triangles are drawn and volume tetrahedra are not; edit
            // these to choose what appears.
            bool _ShowSurface = true;
            bool _ShowVolume = false;
            
            var c = AppContext.Singleton.Locator;
            var points = mesh.SurfaceMesh.Points;
            var stage = c.Resolve<IProjectManager>().ActiveStage;
            // The viewer is resolved for the active stage, the same stage later passed to ToShape.
            var viewer = c.Resolve<Viewer3D>(stage);

            List<OCTopoDS_Shape> edges = new();
            var render = c.Resolve<VisualShapeRender>();
            
            if (_ShowSurface)
            {
                foreach (var simplex in mesh.SurfaceMesh.Triangles)
                {
                    // collect
                    var li = points[simplex.Indices[0]].Convert();
                    var lj = points[simplex.Indices[1]].Convert();
                    var lk = points[simplex.Indices[2]].Convert();

                    // Each triangle adds its three sides, so a side shared by two triangles is
                    // added twice: two triangles sharing one side give six edges.
                    edges.Add(TopoHelper.MakeEdge(li, lj));
                    edges.Add(TopoHelper.MakeEdge(lj, lk));
                    edges.Add(TopoHelper.MakeEdge(lk, li));
                }
            }
            
            if (_ShowVolume && mesh.VolumeMesh != null)
            {
                foreach (var simplex in mesh.VolumeMesh.Tets)
                {
                    // collect
                    var li = mesh.VolumeMesh.Points[simplex.Indices[0]].Convert();
                    var lj = mesh.VolumeMesh.Points[simplex.Indices[1]].Convert();
                    var lk = mesh.VolumeMesh.Points[simplex.Indices[2]].Convert();
                    var ll = mesh.VolumeMesh.Points[simplex.Indices[3]].Convert();

                    // Each tetrahedron adds four edges, the closed loop through its corners in
                    // index order 0, 1, 2, 3 and back to 0.
                    edges.Add(TopoHelper.MakeEdge(li, lj));
                    edges.Add(TopoHelper.MakeEdge(lj, lk));
                    edges.Add(TopoHelper.MakeEdge(lk, ll));
                    edges.Add(TopoHelper.MakeEdge(ll, li));
                }
            }

            // create display geometry
            var shape = edges.ToCompound();
            
            // Removing the old visual before reassigning the field keeps at most one wireframe on
            // screen per instance.
            render.TryRemove(_meshVisual);
            _meshVisual = new ShapeVisual(shape.ToShape(stage))
            {
                Color = G3Color.From(System.Drawing.Color.Yellow),
                Zlayer = "L1",
            };

            render.Show(_meshVisual, true);

            viewer.Redraw();
        }
    }

}
