/*
 * Exposes the running program to remote clients. Each call becomes either an IRemoteGUI operation
 * or a delegate run through UiRun that reads the active project and stage from the project
 * manager, and geometry changes go through the active stage's command context so they can be
 * undone. Contract shapes are addressed by the owning shape's SysId plus a one-based part index of
 * a given kind, where 0 means the whole shape. During a run, message lines from OnMessages gather
 * in one execution record guarded by _sync, and RunAnalysis blocks on _complete until OnComplete
 * sets it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using BELTETRA.Utils;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Shared;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Data;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Tools;
using SolviVia.Model.Enums;
using SolviVia.Model.Features;
using SolviVia.Model.Interfaces;
using SolviVia.RemoteAPI;
using SolviVia.RemoteAPI.Contracts;
using VelreNex;
using C = SolviVia.RemoteAPI.Contracts;
using M = SolviVia.Model;

namespace SolviVia.GUI.Services
{
    /// <summary>
    /// The remote-automation service: each operation acts on the running program through
    /// IRemoteGUI, the project manager and the active stage's commands. One instance serves every
    /// client, so an analysis run can be queried while RunAnalysis waits for it.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    public class RemoteService : IRemoteService
    {
        private readonly IRemoteGUI _gui;
        private readonly IServiceLocator _locator;
        private readonly IProjectManager _projectManager;
        /// <summary>
        /// Starts signalled, so nothing waiting before the first run blocks.
        /// </summary>
        private readonly ManualResetEvent _complete = new ManualResetEvent(true);
        /// <summary>
        /// Guards _execution, which is touched by Report on the message event, by RunAnalysis and
        /// by QueryAnalysisExecution on other client calls.
        /// </summary>
        private readonly object _sync = new object();
        /// <summary>
        /// Replaced at the start of each run, so queries only ever see the current run's lines.
        /// </summary>
        private C.AnalysisExecution _execution = NewExecution();

        public RemoteService(IRemoteGUI gui, IServiceLocator locator)
        {
            _gui = gui;
            _locator = locator;
            _projectManager = locator.Resolve<IProjectManager>();

            // Every line goes to the logs; a line containing "][Error]:" is also added to the
            // errors, so it appears in both lists.
            _gui.OnMessages += (s, lines) => Report(lines, lines.Where(i => i.Contains("][Error]:")));
            // Completion releases the wait in RunAnalysis.
            _gui.OnComplete += s => _complete.Set();
        }

        public bool Ping()
        {
            return _locator.Resolve<IG3App>().Ready;
        }

        #region project

        public void NewProject(string name)
        {
            // The reset comes first so the name lands on the new project, then the properties
            // panel is refreshed to show it.
            _gui.Reset();
            _gui.UiRun(() => _projectManager.ActiveProject.Name = name);
            _gui.RefreshProjectProperties();
        }

        public void Reset() => _gui.Reset();

        public void OpenProject(string file) => _gui.OpenFile(file);

        public void SaveProject(string file) => _gui.SaveFile(file);

        public Property[] GetProjectProperties()
        {
            // The project name comes first, then every project parameter.
            return _gui.UiRun(() => Properties(_projectManager.GetProjectParameters(), "Name", _projectManager.ActiveProject.Name));
        }

        public void SetProjectProperties(Property[] properties)
        {
            _gui.UiRun(() =>
            {
                var project = _projectManager.ActiveProject;
                // Name is handled as an own member; any other name has to be a project parameter
                // or ArgumentException is thrown, leaving the earlier properties set and IsDirty
                // unchanged.
                SetProperties(project.Parameters, properties, (name, value) => name == "Name" && Set(() => project.Name = value));
                _projectManager.IsDirty = true;
            });
            _gui.RefreshProjectProperties();
        }

        #endregion

        #region stages

        public C.Stage NewStage(string name)
        {
            _gui.NewStage();
            // Names the stage that NewStage just made active.
            _gui.UiRun(() => _projectManager.ActiveStage.Name = name);
            _gui.RefreshStagePresentation();
            return CurrentStage();
        }

        /// <summary>
        /// Reads whichever stage is active at that moment, so Delete and Clone return the stage the
        /// GUI left active.
        /// </summary>
        public C.Stage CurrentStage() => ToContract(_projectManager.ActiveStage);

        public C.Stage DeleteStage()
        {
            _gui.DeleteStage();
            return CurrentStage();
        }

        public C.Stage CloneStage()
        {
            _gui.CloneStage();
            return CurrentStage();
        }

        public C.Stage[] ListStages() => _projectManager.ActiveProject.Stages.Select(ToContract).ToArray();

        /// <summary>
        /// Only the contract's Id is used.
        /// </summary>
        public void SelectStage(C.Stage stage) => _gui.SelectStage(stage.Id);

        public Property[] GetStageProperties()
        {
            return _gui.UiRun(() =>
            {
                var stage = _projectManager.ActiveStage;
                // Name and AnalysisType (as enum text) come first, then the stage's parameters.
                return Properties(_projectManager.GetStageParameters(stage.GUID), "Name", stage.Name, "AnalysisType", stage.AnalysisType.ToString());
            });
        }

        public void SetStageProperties(Property[] properties)
        {
            _gui.UiRun(() =>
            {
                var stage = _projectManager.ActiveStage;
                // The analysis type goes first: changing it reloads the stage's parameters.
                foreach (var p in properties.Where(i => i.Name == "AnalysisType"))
                    stage.AnalysisType = (EAnalysisType)Enum.Parse(typeof(EAnalysisType), p.Value);

                // AnalysisType counts as handled because it was applied above, so it is not looked
                // up among the parameters; Enum.Parse throws on text that names no member.
                SetProperties(stage.Parameters, properties, (name, value) => name == "AnalysisType" || (name == "Name" && Set(() => stage.Name = value)));
                // Marks the stage as changed for its next run.
                _projectManager.FlagStageRun();
            });
            _gui.RefreshStagePresentation();
        }

        private static C.Stage ToContract(M.Stage stage) => new C.Stage { Id = stage.GUID, Name = stage.Name };

        #endregion

        #region materials

        /// <summary>
        /// Null entries from the GUI are skipped.
        /// </summary>
        public C.Material[] GetMaterials() => _gui.GetMaterials().Where(i => i != null).Select(i => i.Convert()).ToArray();

        public C.Material GetMaterial(int id) => _projectManager.GetMaterialById(id).Convert();

        public C.Material CreateMaterial(MaterialCategory category, string name)
        {
            return _gui.NewMaterial(category.Convert<EMaterialCategory>(), name).Convert();
        }

        public void DeleteMaterial(C.Material material) => _gui.DeleteMaterial(material.Id);

        public C.Material CloneMaterial(C.Material material) => _gui.CloneMaterial(material.Id).Convert();

        public Property[] GetMaterialProperties(C.Material material)
        {
            var m = _projectManager.GetMaterialById(material.Id);
            // With no parameter set the list holds only Name.
            return _gui.UiRun(() => Properties(m.Parameters ?? new SynevanParameters(), "Name", m.Name));
        }

        public void SetMaterialProperties(C.Material material, Property[] properties)
        {
            var m = _projectManager.GetMaterialById(material.Id);
            _gui.UiRun(() =>
            {
                // With no parameter set only Name can be set; every other name throws, since an
                // empty parameter set has no such property.
                SetProperties(m.Parameters ?? new SynevanParameters(), properties, (name, value) => name == "Name" && Set(() => m.Name = value));
                _projectManager.IsDirty = true;
            });
            _gui.RefreshMaterialRibbon(material.Id);
        }

        public string[] GetMaterialTypes() => MaterialType.MaterialTypeLibrary.Select(i => i.Name).ToArray();

        #endregion

        #region shapes

        public C.Shape CreateBox(Axis axis, double width, double height, double depth)
        {
            // AddShapes returns one contract per topology given, so [0] is the only one.
            return AddShapes(TopoHelper.CreateBox(axis.Convert(), width, height, depth))[0];
        }

        public C.Shape CreateVertex(XYZ location)
        {
            return AddShapes(new OCBRepBuilderAPI_MakeVertex(location.Convert()).Vertex())[0];
        }

        public C.Shape CreateCylinder(Axis axis, double radius, double height)
        {
            return AddShapes(TopoHelper.CreateCylinder(axis.Convert(), radius, height))[0];
        }

        public C.Shape CreateRectangle(Axis axis, double width, double height)
        {
            // Corners in the axis plane run (0,0), (w,0), (w,h), (0,h); width 2 and height 1 give
            // a 2 by 1 face.
            return AddShapes(Profile(axis.Convert(), new[] { 0.0, 0, width, 0, width, height, 0, height }))[0];
        }

        public C.Shape CreateNprism(Axis axis, int n, double radius, double height)
        {
            var ax = axis.Convert();
            var centre = ax.Location().Convert();
            // The polygon is centred on the axis location with its first vertex at radius along
            // the X direction, then extruded by height along the axis direction.
            var polygon = TopoHelper.MakeNPolygon(centre, At(centre, ax.XDirection().Convert(), radius, ax.YDirection().Convert(), 0), ax.Direction(), n);
            return AddShapes(OCUtils.MakePrism(polygon, ax.Direction(), 0, height))[0];
        }

        public C.Shape CreateSphere(XYZ location, double radius)
        {
            return AddShapes(location.ToPoint().CreateSphere(radius))[0];
        }

        public C.Shape CreatePrism(Axis axis, XY[] pathData, double depth)
        {
            var ax = axis.Convert();
            // Flattens the points to x0, y0, x1, y1, the layout Profile reads.
            var face = Profile(ax, pathData.SelectMany(i => new[] { i.X, i.Y }).ToArray());
            return AddShapes(OCUtils.MakePrism(face, ax.Direction(), 0, depth))[0];
        }

        public C.Shape[] CreatePolyline(XYZ[] points, bool close)
        {
            var pts = points.Select(i => i.Convert()).ToList();
            // Closing repeats the first point, so three points give three edges rather than two;
            // consecutive points are paired into edges.
            if (close) pts.Add(pts[0]);
            return AddShapes(pts.Zip(pts.Skip(1), (a, b) => (OCTopoDS_Shape)TopoHelper.MakeEdge(a, b)).ToArray());
        }

        public C.Shape[] Partition(C.Shape[] shapes)
        {
            return _gui.UiRun(() =>
            {
                var stage = _projectManager.ActiveStage;
                var changeSet = _locator.Resolve<Partitioner>().Partition(shapes.Select(Find));
                // Null means nothing was partitioned, so the given shapes come back as they are.
                if (changeSet == null) return shapes;

                var idx = _locator.Resolve<ShapeMapper>(stage);
                idx.Enabled = false; // ids are mapped once, after the whole change
                // Clears the selection before the change replaces the shapes.
                _gui.ClearSelection();
                _locator.Resolve<CommandContext>(stage).ExecuteAll(Cmd.Change(changeSet));
                idx.Enabled = true;
                // Maps the ids once over the stage as it is after the change.
                idx.Map(stage);

                return changeSet.NewShapes.Select(ToContract).ToArray();
            });
        }

        /// <summary>
        /// Find throws InvalidOperationException when no active-stage shape has the id.
        /// </summary>
        public void DeleteShape(C.Shape shape) => Execute(Cmd.DeleteShape(Find(shape)));

        public void DeleteShapes(C.Shape[] shapes) => Execute(Cmd.DeleteShapes(shapes.Select(Find).ToArray()));

        public void DeleteInterior(C.Shape shape)
        {
            _gui.ClearSelection();
            // Clears the selection before the interior is removed.
            Execute(DeleteInteriorTool.MakeCommand(Find(shape)));
        }

        /// <summary>
        /// Each contract is resolved to its shape or part before its bounding box is taken.
        /// </summary>
        public C.Box[] GetBound(C.Shape[] shapes) => shapes.Select(i => Topo(i).BoundingBox(true).Convert()).ToArray();

        public C.Shape[] Select(C.Box[] boxes, ShapeKind level, SelectionMode mode)
        {
            var areas = boxes.Select(i => i.Convert()).ToArray();
            // The contract level becomes the kernel shape type whose parts are searched.
            var kind = level.Convert<EShapeKind>().ResolveType();

            // Full takes parts lying wholly inside a box; Inner takes parts reaching into one.
            var found = _projectManager.ActiveStage.Shapes
                .SelectMany(s => s.Topo.GetParts(kind).Select((p, i) => new { Shape = s, Part = p, Index = i + 1 }))
                .Where(a =>
                {
                    var bound = a.Part.BoundingBox(true);
                    // Full needs the part's box inside some box; Inner needs it only not wholly
                    // outside one.
                    return areas.Any(b => mode == SelectionMode.Full ? b.Enclose(bound) : !b.IsOut(bound));
                })
                .ToArray();

            // The GUI selection is set to the parts found as well as returned.
            _gui.SetSelection(found.Select(i => i.Part).ToArray());
            return found.Select(i => new C.Shape { Id = i.Shape.SysId, Kind = level, Part = i.Index }).ToArray();
        }

        /// <summary>
        /// The topologies become stage shapes through one undoable command, as the drawing tools
        /// add theirs.
        /// </summary>
        private C.Shape[] AddShapes(params OCTopoDS_Shape[] topos)
        {
            // The model shapes are built inside UiRun, and their contracts are read after the
            // command has added them to the stage.
            return _gui.UiRun(() =>
            {
                var stage = _projectManager.ActiveStage;
                var shapes = topos.Select(i => new M.Geometry.Shape(i, stage)).ToArray();
                _locator.Resolve<CommandContext>(stage).Execute(Cmd.AddShapes(shapes));
                return shapes.Select(ToContract).ToArray();
            });
        }

        private void Execute(IUndoCommand command)
        {
            // Runs on the stage active when the delegate runs.
            _gui.UiRun(() => _locator.Resolve<CommandContext>(_projectManager.ActiveStage).Execute(command));
        }

        /// <summary>
        /// A face bounded by the profile's points, given in the axis' plane (x along its X
        /// direction, y along its Y direction).
        /// </summary>
        private static OCTopoDS_Shape Profile(OCgp_Ax2 axis, double[] xy)
        {
            var origin = axis.Location().Convert();
            var x = axis.XDirection().Convert();
            var y = axis.YDirection().Convert();
            var points = new List<OCgp_Pnt>();
            // Reads the values in pairs; an odd trailing value is ignored, so five values give two
            // points.
            for (int i = 0; i + 1 < xy.Length; i += 2)
                points.Add(At(origin, x, xy[i], y, xy[i + 1]).Convert());
            return TopoHelper.MakeFace(points);
        }

        private static Point3D At(Point3D origin, Point3D x, double a, Point3D y, double b)
        {
            // Returns origin + a·x + b·y; origin (0,0,0), x (1,0,0), y (0,1,0), a 2, b 3 give
            // (2,3,0).
            return origin.Translate(x.X * a + y.X * b, x.Y * a + y.Y * b, x.Z * a + y.Z * b);
        }

        private static C.Shape ToContract(M.Geometry.Shape shape)
        {
            // Part keeps its default of 0, which addresses the whole shape.
            return new C.Shape { Id = shape.SysId, Kind = shape.Topo.ResolveKind().Convert<ShapeKind>() };
        }

        private M.Geometry.Shape Find(C.Shape shape)
        {
            return _projectManager.ActiveStage.Shapes.First(i => i.SysId == shape.Id);
        }

        private OCTopoDS_Shape Topo(C.Shape shape)
        {
            var owner = Find(shape);
            // Part 0 is the whole topology; otherwise Part counts from one among parts of Kind, so
            // Part 3 with faces gives the third face.
            return shape.Part == 0 ? owner.Topo : owner.Topo.GetParts(shape.Kind.Convert<EShapeKind>().ResolveType()).ElementAt(shape.Part - 1);
        }

        #endregion

        #region features

        public void CreateFeature(C.Feature feature) => _gui.AddFeature(Build(feature));

        public void CreateFeatures(C.Feature[] features)
        {
            // All features are built before any is added, so a failure building one adds none.
            foreach (var feature in features.Select(Build).ToArray())
                _gui.AddFeature(feature);
        }

        public void CreateStandardFixities()
        {
            // The tool is built with the active stage's service locator and begun inside UiRun.
            _gui.UiRun(() => new AddStandardFixitiesTool(_locator.Resolve<IServiceLocator>(_projectManager.ActiveStage)).Begin());
        }

        public C.Feature[] GetFeatures(C.Shape shape)
        {
            var owner = Find(shape);
            var topo = Topo(shape);
            // Part 0 lists every feature of the shape; otherwise only features on the addressed
            // part, each reported with a contract that PartOf rebuilds.
            return owner.Features.Where(i => shape.Part == 0 || i.Topo.IsPartner(topo))
                        .Select(i => new C.Feature { Type = i.GetType().Name, Shape = PartOf(owner, i.Topo), Properties = Properties(i) })
                        .ToArray();
        }

        public void DeleteFeature(C.Feature feature)
        {
            var topo = Topo(feature.Shape);
            // Removes the first feature with that type name on that topology.
            var found = Find(feature.Shape).Features.First(i => i.GetType().Name == feature.Type && i.Topo.IsPartner(topo));
            Execute(new DeleteFeatureCommand(found));
        }

        private D3Feature Build(C.Feature feature)
        {
            // The type is found by simple name among D3Feature's subclasses in its assembly; First
            // throws when none matches.
            var type = typeof(D3Feature).Assembly.GetTypes().First(i => i.Name == feature.Type && typeof(D3Feature).IsAssignableFrom(i));
            var created = D3FeatureFactory.CreateFeature(type, Find(feature.Shape), Topo(feature.Shape));

            foreach (var p in feature.Properties ?? new Property[0])
            {
                var info = type.GetProperty(p.Name);
                // Displacement values go through ParseDisplacement, and everything else through
                // the type's converter reading invariant-culture text.
                info.SetValue(created, info.PropertyType == typeof(ValueOrEnum<EBCDisplacement>)
                    ? ParseDisplacement(p.Value).Convert()
                    : TypeDescriptor.GetConverter(info.PropertyType).ConvertFromInvariantString(p.Value));
            }

            return created;
        }

        /// <summary>
        /// Fixed, Free, or a number for a custom displacement.
        /// </summary>
        private static Displacement ParseDisplacement(string text)
        {
            DisplacementType type;
            // Example: "Fixed" gives a Fixed type; "0.25" names no member and becomes Custom 0.25;
            // text that is neither makes double.Parse throw FormatException.
            if (Enum.TryParse(text, out type)) return new Displacement { Type = type };
            return new Displacement { Type = DisplacementType.Custom, Value = double.Parse(text, CultureInfo.InvariantCulture) };
        }

        private static Property[] Properties(D3Feature feature)
        {
            // Only browsable, writable properties are listed, which are the kind Build sets by
            // name.
            return TypeDescriptor.GetProperties(feature.GetType()).Cast<PropertyDescriptor>()
                .Where(i => i.IsBrowsable && !i.IsReadOnly)
                .Select(i =>
                {
                    var value = i.GetValue(feature);
                    // Displacements go through Text, so their text reads back through
                    // ParseDisplacement.
                    var display = value is ValueOrEnum<EBCDisplacement> d ? Text(d.Convert()) : i.Converter.ConvertToInvariantString(value);
                    return new Property { Name = i.Name, Value = display };
                })
                .ToArray();
        }

        private static string Text(Displacement d)
        {
            // Custom shows its number, and every other type shows its name.
            return d.Type == DisplacementType.Custom ? d.Value.ToString(CultureInfo.InvariantCulture) : d.Type.ToString();
        }

        private static C.Shape PartOf(M.Geometry.Shape owner, OCTopoDS_Shape topo)
        {
            var kind = topo.ResolveKind();
            // FindIndex gives -1 when no part matches, which becomes Part 0, the whole shape.
            var index = owner.Topo.GetParts(kind.ResolveType()).ToList().FindIndex(i => i.IsPartner(topo));
            return new C.Shape { Id = owner.SysId, Kind = kind.Convert<ShapeKind>(), Part = index + 1 };
        }

        #endregion

        #region analysis

        /// <summary>
        /// Starts the run of the active stage and waits until the program reports it complete;
        /// its messages meanwhile are read with QueryAnalysisExecution.
        /// </summary>
        public AnalysisResult RunAnalysis()
        {
            // A fresh record is made before the event is reset, so queries during the run see only
            // this run's lines.
            lock (_sync) _execution = NewExecution();
            _complete.Reset();

            try
            {
                // If starting throws, the message is reported as an error and the event set, so
                // the wait below returns at once.
                _gui.RunAnalysis();
            }
            catch (Exception error)
            {
                Report(new string[0], new[] { error.Message });
                _complete.Set();
            }

            // Waits with no timeout until OnComplete, or the catch above, sets the event.
            _complete.WaitOne();

            // Combines the run's messages with the active stage's converted results.
            return new AnalysisResult
            {
                Execution = QueryAnalysisExecution(),
                StageResult = _projectManager.ActiveStage.ConvertResult()
            };
        }

        public C.AnalysisExecution QueryAnalysisExecution()
        {
            // Read under the same lock that Report appends under.
            lock (_sync) return _execution.Clone();
        }

        public void CloseAnalysisDialog() => _gui.CloseAnalysisDialog();

        private void Report(IEnumerable<string> logs, IEnumerable<string> errors)
        {
            lock (_sync)
            {
                // New arrays replace the old ones rather than being grown in place.
                _execution.Logs.Items = _execution.Logs.Items.Concat(logs).ToArray();
                _execution.Errors.Items = _execution.Errors.Items.Concat(errors).ToArray();
                // Each report updates the time stamp, including reports with no lines.
                _execution.UpdateDate = DateTime.Now;
            }
        }

        private static C.AnalysisExecution NewExecution()
        {
            // Empty arrays rather than nulls, so Report can concatenate at once.
            return new C.AnalysisExecution
            {
                UpdateDate = DateTime.Now,
                Logs = new StringCollection { Items = new string[0] },
                Errors = new StringCollection { Items = new string[0] }
            };
        }

        #endregion

        #region views

        public void Repaint() => _gui.Repaint();

        public void ZoomAll() => _gui.ZoomAll();

        public void RenderResult(RenderResultRequest request) => _gui.RenderResult(request);

        public void SetDeformation(DeformationRequest request) => _gui.Deformation(request);

        public void ClipResult(Axis plane) => _gui.ClipResult(plane);

        public void SliceResult(Axis plane) => _gui.SliceResult(plane);

        public void ClearClipSlice() => _gui.ClearClipSlice();

        /// <summary>
        /// The camera is read inside UiRun and converted to the contract afterwards.
        /// </summary>
        public C.Camera GetResultViewCamera() => _gui.UiRun(() => _locator.Resolve<VtkResultViewer>().GetCamera()).Convert();

        public void SetResultViewCamera(C.Camera camera) => _gui.UiRun(() => _locator.Resolve<VtkResultViewer>().SetCamera(camera.Convert()));

        public void Screenshot(string fileToSave) => _gui.UiRun(() => _locator.Resolve<VtkResultViewer>().Screenshot(fileToSave));

        public C.Box GetResultBound()
        {
            var box = _gui.UiRun(() => _locator.Resolve<VtkResultViewer>().GetBound());
            // Null when the viewer has no bound; otherwise Max = Position + Dimension, so position
            // (0,0,0) with dimension (2,1,3) gives max (2,1,3).
            return box == null ? null : new C.Box { Min = box.Position.ToPoint(), Max = box.Position.Plus(box.Dimension).ToPoint() };
        }

        #endregion

        #region properties

        /// <summary>
        /// The given name/value pairs come first, then every parameter, as invariant-culture text.
        /// </summary>
        private static Property[] Properties(SynevanParameters parameters, params string[] pairs)
        {
            // Pairs are read two at a time, so ("Name", "A") gives one Property and an odd
            // trailing entry is dropped.
            var own = Enumerable.Range(0, pairs.Length / 2).Select(i => new Property { Name = pairs[2 * i], Value = pairs[2 * i + 1] });
            // Parameter values come as their own string form.
            return own.Concat(parameters.GetProperties().Cast<SynevanProperty>().Select(i => new Property { Name = i.Name, Value = i.ValueToString() }))
                      .ToArray();
        }

        /// <summary>
        /// Each property is set through own (the object's own members), or else on the parameter
        /// of its name; an unknown name throws.
        /// </summary>
        private static void SetProperties(SynevanParameters parameters, Property[] properties, Func<string, string, bool> own)
        {
            foreach (var p in properties)
            {
                // own returns true when it has handled the name itself.
                if (own(p.Name, p.Value)) continue;

                var property = parameters.GetProperty(p.Name) as SynevanProperty;
                if (property == null)
                    throw new ArgumentException("No property " + p.Name);
                // The parameter parses the text into its own value type.
                property.SetValueFromString(p.Value);
            }
        }

        private static bool Set(Action set)
        {
            set();
            // Always true, so an own predicate can assign and report the name handled in one
            // expression.
            return true;
        }

        #endregion
    }
}
