/*
 * Holds developer routines marked with the Playground attribute, which DevWindow finds by
 * reflection and shows as buttons. Most routines resolve services from the stored locator each
 * time they run, then act on the active stage's shapes or on the current selection. Routines that
 * change geometry build new OCC shapes, such as spheres sampled along an edge curve or a repaired
 * copy of a shape. They wrap the shapes in add and delete commands, execute them as one composite
 * through the stage's CommandContext, and then redraw the 3D viewer. Other routines check a
 * shape's validity, open a remote service host, partition all shapes, or select an edge by its
 * mapped ID. ExportXML writes the mapper's shape IDs to XML, once as flat lists and once as a
 * containment tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using VelreNex;
using BELTETRA.Utils;
using Synevan.Common.Extensions;
using Synevan.Shared;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Data;
using SolviVia.Drawing;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Tools;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Geometry;
using SolviVia.Model;
using SolviVia.RemoteAPI;
using System.Xml.Linq;
using Synevan.Shared.Extensions;
using SolviVia.Drawing.Common;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// A marker with no data: a method that carries it gets a button in DevWindow.
    /// </summary>
    public class PlaygroundAttribute : Attribute
    {
        public PlaygroundAttribute()
        {
        }
    }

    public class DevCodes
    {
        /// <summary>
        /// The locator is only stored here, and services are resolved from it when a routine runs,
        /// so each click acts on whatever stage is active at that moment.
        /// </summary>
        private IServiceLocator _locator;
        

        public static void Dev()
        {
        }

        public DevCodes(IServiceLocator locator)
        {
            _locator = locator;
        }

        [Playground]
        public void UvComputeOnCurve()
        {
            var stage = _locator.Resolve<IProjectManager>().ActiveStage;

            // Uses the first shape on the active stage as an edge; on an empty stage First throws
            // InvalidOperationException.
            var edge = stage.Shapes.First().Topo.AsEdge();

            double e0 = 0;
            double e1 = 0;
            // e0 and e1 are filled by reference, and the code uses them as the parameter range of
            // the edge's curve.
            var curve = edge.Curve(ref e0, ref e1);
            double t       = e0;
            // The step is a tenth of the range. For example, with e0 = 0 and e1 = 5 the step is
            // 0.5, and spheres go at t = 0, 0.5, … 4.5; the condition t < e1 leaves out the end
            // point.
            double delta_t = (e1 - e0) / 10.0;

            var spheres = new List<OCTopoDS_Shape>();

            while (t < e1)
            {
                var p = curve.Value(t);

                spheres.Add(TopoHelper.CreateSphere(p.Convert(), 1.0));

                t += delta_t;
            }

            // All sphere additions are combined into one composite command, so they execute as a
            // single command on the stage.
            _locator.Resolve<CommandContext>(stage).Execute(spheres.Select(i => new AddShapeCommand()
            {
                Shape = new Model.Geometry.Shape(i, stage)
            }).ToComposite());

            _locator.Resolve<Viewer3D>().Redraw();
        }

        [Playground]
        public void DumpVtkCamera()
        {
            var vtk = _locator.Resolve<VtkResultViewer>();
            var camera = vtk.GetCamera();
        }

        [Playground]
        public void RedrawVtk()
        {
            var vtk = _locator.Resolve<VtkResultViewer>();
            vtk.Redraw();
        }

        [Playground]
        public void TriangularEdge()
        {
            var stage = _locator.Resolve<IProjectManager>().ActiveStage;

            var edge = stage.Shapes.First().Topo.AsEdge();

            double e0 = 0;
            double e1 = 0;
            // The discretizer is initialized with an adaptor built around the edge's curve, and
            // the value passed with it is 1.
            var curve = new OCGeomAdaptor_Curve(edge.Curve(ref e0, ref e1));
            var discretizer = new OCGCPnts_QuasiUniformDeflection();
            int desiredNumberOfPoints = 1;
            discretizer.Initialize(curve, desiredNumberOfPoints);

            var points = new List<Point3D>();

            // If discretization does not finish, points stays empty and the command below runs
            // with no shapes.
            if (discretizer.IsDone())
            {
                int n = discretizer.NbPoints();
                
                for (int i = 0; i < n; i++)
                {
                    // The discretizer numbers its points from 1, so the loop index i from 0 to n -
                    // 1 is shifted by one.
                    points.Add(discretizer.Value(i + 1).Convert());
                }
            }

            var shapes = new List<OCTopoDS_Shape>();

            foreach (var p in points)
            {
                shapes.Add(TopoHelper.CreateSphere(p, 1));
            }

            _locator.Resolve<CommandContext>(stage).Execute(shapes.Select(i => new AddShapeCommand()
            {
                Shape = new Model.Geometry.Shape(i, stage)
            }).ToComposite());

            _locator.Resolve<Viewer3D>().Redraw();
        }

        [Playground]
        public void ShapeFixTheFace()
        {
            var stage = _locator.Resolve<IProjectManager>().ActiveStage;

            var shap = stage.Shapes.First();
            var topo = shap.Topo;

            // The repaired topology replaces topo, while shap still refers to the original shape
            // on the stage.
            topo = ShapeFixing.ShapeFix(topo);

            // The delete of the original comes before the add of the repaired shape, and both run
            // as one composite command.
            _locator.Resolve<CommandContext>(stage).Execute(new IUndoCommand[]
            {
                new DeleteShapeCommand()
                {
                    Shape = shap,
                },
                new AddShapeCommand()
                {
                    Shape = new Model.Geometry.Shape(topo, stage)
                }
            }.ToComposite());

            _locator.Resolve<Viewer3D>().Redraw();
        }

        [Playground]
        public void ShapeAnalysis()
        {
            // Checks the first selected shape rather than a stage shape; with an empty selection
            // First throws.
            var shap = _locator.Resolve<SelectionController>().Selection.First().Topo;

            var analyzer = new OCBRepCheck_Analyzer(shap, true);
            analyzer.Init(shap, true);
            // Result(shap).Status() gives the status list for that shape, and IsValid below gives
            // the overall verdict.
            var res = analyzer.Result(shap).Status().ToArray();

            var x = analyzer.IsValid();
        }

        [Playground]
        public void OpenRemoteConnection()
        {
            // Builds the host from the application's own locator, not from _locator.
            var host = new RemoteServiceHost(Application.Current.As<IG3App>(true).Locator);
            host.Open();
        }

        [Playground]
        public void OpenAnalysisService()
        {
           
        }

        [Playground]
        public void ExportXML()
        {
            var stage = _locator.Resolve<IProjectManager>().ActiveStage;

            // The stage's ShapeMapper supplies the ID written for every element in both files.
            var id    = _locator.Resolve<ShapeMapper>(stage);

            // File names are appended straight to this directory string, so it must end with a
            // separator.
            string path = @"D:\tmp\";

            // first create a simple list of shapes
            var flat = new XDocument(
                new XElement("Model"));
            // Combining the stage shapes into one compound lets each kind of sub-shape be gathered
            // across all shapes in a single query.
            var compound = stage.Shapes.Select(i => i.Topo).ToCompound();

            var volumes = compound.Solids().DistinctTopo().ToArray();
            var surfaces = compound.Faces().DistinctTopo().ToArray();
            var edges = compound.Edges().DistinctTopo().ToArray();
            var vertices = compound.Vertices().DistinctTopo().ToArray();
            
            {
                // Each block adds one group element and one child per sub-shape with its mapped
                // ID, then records the child count; for 3 solids, Volumes gets three Volume
                // children and ChildrenCount = 3.
                var root = flat.Root.AddElement("Volumes");
                foreach (var s in volumes)
                {
                    root.AddElement("Volume").Attr("ID", id.FindID(s));
                }
                root.Attr("ChildrenCount", root.Elements().Count());
            }
            {
                var root = flat.Root.AddElement("Surfaces");
                foreach (var s in surfaces)
                {
                    root.AddElement("Surface").Attr("ID", id.FindID(s));
                }
                root.Attr("ChildrenCount", root.Elements().Count());
            }
            {
                var root = flat.Root.AddElement("Edges");
                foreach (var s in edges)
                {
                    root.AddElement("Edge").Attr("ID", id.FindID(s));
                }
                root.Attr("ChildrenCount", root.Elements().Count());
            }
            {
                var root = flat.Root.AddElement("Points");
                foreach (var s in vertices)
                {
                    root.AddElement("Point").Attr("ID", id.FindID(s));
                }
                root.Attr("ChildrenCount", root.Elements().Count());
            }

            flat.Save(path + "flat.xml");

            var xdoc = new XDocument(new XElement("Model"));

            foreach(var s in stage.Shapes)
            {
                // There is no DistinctTopo filtering here, unlike the flat lists, so a sub-shape
                // reached through several parents is written under each one.
                WriteModel(s.Topo, xdoc.Root, id);
            }

            xdoc.Save(path + "hierarchy.xml");
        }

        [Playground]
        public void PartitionAll()
        {
            var stage = _locator.Resolve<IProjectManager>().ActiveStage;

            var bop = _locator.Resolve<Partitioner>();
            var sel = _locator.Resolve<SelectionController>(stage);
            var cmd = _locator.Resolve<CommandContext>(stage);
            var idx = _locator.Resolve<ShapeMapper>(stage);

            // A null change set leaves the stage, the selection and the mapper as they were.
            var changeSet = bop.Partition(stage.Shapes);

            if (changeSet != null)
            {
                idx.Enabled = false; // as we need to update all ids manually
                {
                    sel.ClearSelection(true);
                    cmd.ExecuteAll(Cmd.Change(changeSet));
                }
                idx.Enabled = true;
                // Map runs on the whole stage once the change is applied, so IDs are assigned to
                // the shapes that result from it.
                idx.Map(stage);
            }
        }

        /// <summary>
        /// Writes a shape as nested XML by its type: a solid becomes a Volume holding its faces, a
        /// face becomes a Surface holding its edges, an edge becomes an Edge holding its vertices,
        /// and a vertex becomes a leaf Point, each with its mapped ID. Faces are reached straight
        /// from the solid, with no level for shells. Any other type, such as a compound, throws
        /// NotSupportedException, so each stage shape passed in must be a solid, face, edge or
        /// vertex.
        /// </summary>
        private void WriteModel(OCTopoDS_Shape shape, XElement parent, ShapeMapper id)
        {
            if (shape.IsSolid())
            {
                var child = parent.AddElement("Volume");
                child.Attr("ID", id.FindID(shape));

                foreach (var s in shape.Faces())
                {
                    WriteModel(s, child, id);
                }
            }
            else if (shape.IsFace())
            {
                var child = parent.AddElement("Surface");
                child.Attr("ID", id.FindID(shape));

                foreach (var s in shape.Edges())
                {
                    WriteModel(s, child, id);
                }
            }
            else if (shape.IsEdge())
            {
                var child = parent.AddElement("Edge");
                child.Attr("ID", id.FindID(shape));

                foreach (var s in shape.Vertices())
                {
                    WriteModel(s, child, id);
                }
            }
            else if (shape.IsVertex())
            {
                var child = parent.AddElement("Point");
                child.Attr("ID", id.FindID(shape));
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        [Playground]
        public void SelectGhost()
        {
            var stage = _locator.Resolve<IProjectManager>().ActiveStage;

            var brepBop = _locator.Resolve<Partitioner>();
            var sel = _locator.Resolve<SelectionController>(stage);
            var cmd = _locator.Resolve<CommandContext>(stage);
            var idx = _locator.Resolve<ShapeMapper>(stage);

            // Looks up the edge that the mapper holds under ID 25 and hands it to SetSelection.
            var edge = idx.FindShape<OCTopoDS_Edge>(25);

            sel.SetSelection(edge);
        }
    }
}
