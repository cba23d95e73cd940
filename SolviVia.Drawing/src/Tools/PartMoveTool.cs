/*
 * Moves selected topology interactively, together with every stage shape that shares a vertex with
 * the selection. Begin snapshots the selection and builds one ShapeChange per affected shape, as a
 * tree of old sub-shapes down to vertices. The first submitted point becomes the base point. After
 * that, Move previews the translation, and the second point commits it through End. End carries
 * features from each old shape to its new one, can partition the moved shapes against the stage
 * shapes they intersect, and runs one change command. Cancel restores the original rendering. When
 * the selected faces share a normal, movement is projected onto that normal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Common.Extensions;
using Synevan.Shared;
using VelreNex;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Utils;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using System.Text.RegularExpressions;
using System.Windows.Documents;
using BELTETRA.Utils;
using SolviVia.Drawing.Visuals;
using SolviVia.Drawing.Extensions;
using System.Runtime.ExceptionServices;
using SolviVia.Model;
using Synevan;
using SolviVia.Model.Geometry;
namespace SolviVia.Drawing.Tools
{
    /// <summary>
    /// Keeps, per topology type, the origin maps of sub-shapes next to the shape-level map it
    /// inherits.
    /// </summary>
    public class OriginShapeMap : OriginMap<Shape>
    {
        public Dictionary<OCTopAbs_ShapeEnum, OriginMap<OCTopoDS_Shape>[]> PartMap = new Dictionary<OCTopAbs_ShapeEnum, OriginMap<OCTopoDS_Shape>[]>();
    }


    public class OriginMap<T>
    {
        public T Object { get; set; }
        public T[] Origins { get; set; }
    }

    /// <summary>
    /// Assigns integer ids so that items the supplied compare function treats as equal share one
    /// id. Ids follow insertion order: adding A, then B equal to A, then an unrelated C gives 0, 0
    /// and 1.
    /// </summary>
    public class SimpleIdIndexer<T>
    {
        Dictionary<T, int> _indexer = new Dictionary<T, int>();
        int _counter = 0;
        public void Add(T it, Func<T, T, bool> compare)
        {
            // A linear scan over the existing keys; the first key that compare accepts lends its
            // id, so each Add costs time proportional to the items already held.
            var match = _indexer.FirstOrDefault(i => compare(it, i.Key));
            int id = 0;
            // FirstOrDefault returns a default pair when nothing matches, and its null key is read
            // here as "no match", so a fresh id comes from the counter.
            if (match.Key == null)
            {
                id = _counter++;
            }
            else
            {
                id = match.Value;
            }
            // Adding a key that is already present overwrites its id instead of throwing.
            _indexer[it] = id;
        }
        public int GetId(T it)
        {
            // Throws KeyNotFoundException for an item that was never added.
            var id = _indexer[it];
            return id;
        }
        public static SimpleIdIndexer<K> From<K>(IEnumerable<K> lst, Func<K, K, bool> compare)
        {
            var indexer = new SimpleIdIndexer<K>();
            foreach (var item in lst)
            {
                indexer.Add(item, compare);
            }
            return indexer;
        }
        /// <summary>
        /// Each group holds the items that received the same id, which means the items matched to
        /// the same earlier item at their own insertion.
        /// </summary>
        public IEnumerable<IGrouping<int, T>> Group()
        {
            return _indexer.Keys.GroupBy(i => _indexer[i]);
        }
    }


    public class PartMoveTool : IMoveTool
    {
        public bool HoverMode = false;
        private ShapeChangeCollection _shapeChanges = new ShapeChangeCollection();
        private readonly SolviVia.Drawing.Common.AppContext _appContext;
        private readonly CursorController _cursorController;
        private readonly ILogger _logger;
        private readonly VisualShapeRender _render;
        private readonly IInteractiveController _interactiveController;
        private readonly IDialogSystem _dialog;
        private readonly SelectionController _selectionController;
        private Model.Stage _stage;
        private readonly SolviVia.Drawing.Controllers.FeatureRenderer _featureRender;
        /// <summary>
        /// Stays null until the first point is submitted; Move and SetPoint both branch on it.
        /// </summary>
        private Point3D _basePoint;
        private Partitioner _partitioner;
        private CommandContext _commandContext;

        public PartMoveTool(Synevan.Shared.IServiceLocator locator)
        {
            _cursorController = locator.Resolve<CursorController>(null);
            _logger = locator.Resolve<ILogger>(null);
            _render = locator.Resolve<VisualShapeRender>(null);
            _interactiveController = locator.Resolve<IInteractiveController>(null);
            _dialog = locator.Resolve<IDialogSystem>(null);
            _selectionController = locator.Resolve<SelectionController>(null);
            // The stage is captured once, at construction, and Begin later enumerates its shapes.
            _stage = locator.Resolve<Model.Interfaces.IProjectManager>(null).ActiveStage;
            _featureRender = locator.Resolve<FeatureRenderer>(null);
            _appContext = locator.Resolve<AppContext>(null);
            _partitioner = locator.Resolve<Partitioner>();
            _commandContext = locator.Resolve<CommandContext>();
        }

        public void Begin()
        {
            _cursorController.EnableSnap();
            _interactiveController.Start();
            _render.SetCursor(GCursors.Cross);
            _interactiveController.Label1 = "Base point";
            _interactiveController.Mode = InteractiveMode.Point;
            var pointSource = _render.InteractiveShapes.ToArray();
            _cursorController.RegisterSolidSnap(pointSource, true, true, true);

            // The selection is copied here because SetPoint clears the live selection on every
            // point.
            _shapeChanges.Selection = _selectionController.Selection.Select(i => i.Topo).ToArray();
            AssociateDirection(_shapeChanges);

            // Collects the distinct vertices of everything selected; any stage shape that touches
            // one of them must move with the selection.
            var selectedVertices = _shapeChanges.Selection.SelectMany(i => i.Vertices()).DistinctTopo().ToArray();
            foreach (var it in _stage.Shapes)
            {
                var vs = it.Topo.GetVertices().ToArray();
                // Flags each of the shape's vertices as modified or fixed. These VertexChange
                // objects are then shared across the edge and face levels, so edges meeting at a
                // vertex refer to the same object.
                var vertexChangeMap = vs.Select(i => new { i, mod = selectedVertices.Exists(j => j.IsIdentical(i)) }).Select(pair => new VertexChange() { OldTopo = pair.i, Modified = pair.mod }).ToList();
                // Shapes with no selected vertex are left out of the change entirely.
                if (!vertexChangeMap.Exists(v => v.Modified)) continue;
                if (it.Topo.IsVertex())
                {
                    // For a vertex shape, the only entry in the list is its own VertexChange.
                    var g = vertexChangeMap.First(i => i.OldTopo.IsPartner(it.Topo));
                    _shapeChanges.Add(new ShapeChange(it, g));
                }
                else if (it.Topo.IsEdge())
                {
                    var g = new EdgeChange()
                    {
                        OldTopo = it.Topo,
                        Children = vertexChangeMap.ToArray()
                    };
                    _shapeChanges.Add(new ShapeChange(it, g));
                }
                else if (it.Topo.IsFace())
                {
                    // Faces are rebuilt edge by edge, and each edge vertex is looked up in the
                    // shared list with IsPartner; First throws if a vertex has no partner there.
                    var g = new FaceChange()
                    {
                        OldTopo = it.Topo,
                        Children = it.Topo.GetEdges().Select(edge => new EdgeChange()
                        {
                            OldTopo = edge,
                            Children = edge.GetVertices().Select(v => vertexChangeMap.First(i => i.OldTopo.IsPartner(v))).ToArray()
                        }).Cast<TopoChange>().ToArray()
                    };
                    _shapeChanges.Add(new ShapeChange(it, g));
                }
                else if (it.Topo.IsSolid())
                {
                    // Solids add one more level (faces, then edges, then vertices) and reuse the
                    // same vertex lookup.
                    var g = new SolidChange()
                    {
                        OldTopo = it.Topo,
                        Children = it.Topo.GetFaces().Select(face => new FaceChange()
                        {
                            OldTopo = face,
                            Children = face.GetEdges().Select(edge => new EdgeChange()
                            {
                                OldTopo = edge,
                                Children = edge.GetVertices().Select(v => vertexChangeMap.First(i => i.OldTopo.IsPartner(v))).ToArray()
                            }).Cast<TopoChange>().ToArray()
                        }).Cast<TopoChange>().ToArray()
                    };
                    _shapeChanges.Add(new ShapeChange(it, g));
                }
                else
                {
                    // Any other topology type, such as a shell or compound, aborts Begin.
                    throw new NotSupportedException(Localizer.Tr("Not support type: {0}", it.Topo.ShapeType()));
                }
            }
        }

        public virtual void MouseDown(MouseEventData e)
        {
        }

        public virtual void MouseUp(MouseEventData e)
        { }

        /// <summary>
        /// On the .NET Framework, this attribute lets the catch below handle corrupted-state
        /// exceptions, such as access violations raised inside native geometry code.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public void Move(MouseEventData e)
        {
            try
            {
                // Before the base point exists, there is nothing to preview.
                if (_basePoint == null) return;
                Change(_cursorController.CursorPoint.Point);
            }
            catch (Exception ex)
            {
                // A failed preview is only logged, so the previous preview stays on screen and the
                // tool keeps running.
                _logger.Warn(string.Format("Cannot create shape. {0} {1}", ex.Message, ex.StackTrace));
            }
        }


        private void Change(Point3D p)
        {
            var changeVector = GetChangeVector(_shapeChanges, p);
            foreach (var i in _shapeChanges) i.Translate(changeVector);
            // Done marks that at least one preview was computed; End cancels the move without it.
            _shapeChanges.Done = true;
            // Render
            foreach (var i in _shapeChanges)
            {
                // The original shape and its features are hidden only on the first preview, and
                // HideOrigin records this so Cancel can show them again.
                if (!i.HideOrigin)
                {
                    _featureRender.Remove(i.Shape.Features);
                    _render.Remove(i.Shape);
                    i.HideOrigin = true;
                }
                RenderVisual(i);
            }
        }

        private OCgp_Vec GetChangeVector(ShapeChangeCollection changes, Point3D p)
        {
            // Has direction
            if(changes.Direction != null)
            {
                // With a direction, the displacement is projected onto it: for direction (0,0,1),
                // base (0,0,0) and cursor (3,0,4), d is 5, the cosine is 0.8, and the result is
                // (0,0,4).
                var d = _basePoint.Distance(p);
                // Distances within tolerance return a zero vector, which also avoids normalizing a
                // zero-length vector below.
                if (d <= Consts.Tol) return new OCgp_Vec(0, 0, 0);
                var f = new OCgp_Vec(changes.Direction);
                var t = new OCgp_Vec(_basePoint.Convert(), p.Convert()).Normalized();
                var angle = f.Angle(t);
                var cosx = Math.Cos(angle) * d;
                return f.Multiplied(cosx);
            }
            // Without a direction, the move is the free vector from the base point to the cursor.
            return new OCgp_Vec(_basePoint.Convert(), p.Convert());
        }

        #region end

        public void Cancel()
        {
            // Previews are removed first, then any hidden originals are shown again with their
            // features.
            Close();
            _shapeChanges?.Each(i =>
            {
                if (i.HideOrigin)
                {
                    _render.Show(i.Shape);
                    _featureRender.Render(i.Shape.Features);
                }
            });
            OnCancel?.Invoke(this, null);
        }


        public void End()
        {
            // This path returns before the try block, so it raises OnCancel but never OnFinish.
            if (_shapeChanges?.Done != true)
            {
                Cancel(); return;
            }
            try
            {
                foreach(var i in _shapeChanges)
                {
                    // Each new shape inherits the hidden flag, and its features are mapped from
                    // the old shape through the old-to-new topology map.
                    i.NewShape.IsHidden = i.Shape.IsHidden;
                    var feature = SolviVia.Drawing.Utils.FeatureHelper.MapFeature(i.GenerateMap());
                    i.NewShape.Features.AddRange(feature);
                }
                ShapeChangeSet rs = null;
                if (_appContext.AutomaticPartitioning)
                {
                    var shapes = _shapeChanges.Select(p => p.NewShape).ToList();
                    var edges = _shapeChanges.SelectMany(m => m.ResultTopo.Edges()).ToList();
                    // The partition set also takes unchanged stage shapes whose edges are not
                    // identical to any moved edge and whose bounds intersect a moved result.
                    var affectedShape = _stage.Shapes.Where(j => _shapeChanges.All(k => k.Shape != j))
                                                    .Select(i => new { i, n = i.Topo.Edges() })
                                                    .Where(candidate =>
                                                        candidate.n.All(x => !edges.Exists(y => y.IsIdentical(x))) && _shapeChanges.Any(j => j.ResultTopo.IsBoundIntersect(candidate.i.Topo))).Select(candidate => candidate.i).Distinct().ToList();
                    shapes.AddRange(affectedShape);
                    rs = _partitioner.Partition(shapes);
                    // The pre-move originals are taken out of the partition result.
                    if (rs != null) rs.Remove(_shapeChanges.Select(m => m.Shape).ToArray());
                }
                if (rs == null)
                    rs = ShapeChangeSet.From(_shapeChanges);
                // Previews and interactive state are torn down before the command executes.
                Close();
                _commandContext.ExecuteAll(Cmd.Change(rs));
            }
            catch
            {
                // On failure, the originals are restored and the exception is rethrown; because of
                // the finally block, OnFinish still fires after OnCancel.
                Cancel();
                throw;
            }
            finally
            {
                OnFinish?.Invoke(this, null);
            }
        }
        #endregion

        private void Close()
        {
            _shapeChanges?.Each(i =>
            {
                _render.TryRemove(i.DrawVisual);
            });
            _render.SetCursor(GCursors.Pointer);
            _cursorController.DisableSnap();
            _interactiveController.End();
        }

        public EventHandler OnFinish { get; set; }
        public EventHandler OnCancel { get; set; }

        #region input


        /// <summary>
        /// A click passes local as true, so no new translation is computed and the commit relies on
        /// the last preview from Move.
        /// </summary>
        public void Click(MouseEventData e)
        {
            SetPoint(_cursorController.CursorPoint.Point, true);
        }

        public void SubmitNumber(int n)
        {
        }

        public void SubmitDimension(double d)
        {
        }

        /// <summary>
        /// A typed point passes local as false, so the preview is recomputed at that exact point
        /// before committing.
        /// </summary>
        public void SubmitPoint(Point3D p)
        {
            SetPoint(p, false);
        }

        private void SetPoint(Point3D p, bool local=false)
        {
            // Clearing the selection is safe here because Begin already copied it.
            _selectionController.ClearSelection(true);
            if (_basePoint == null)
            {
                _basePoint = p;
                _interactiveController.Label1 = "Position";
                _interactiveController.Mode = InteractiveMode.Point;
            }
            else
            {
                try
                {
                    var glSpace = _cursorController.ActiveCoord;
                    var pLo = p.Convert().Transformed(glSpace, Consts.GlobalCoord).Convert();
                    if (!local)
                        Change(p);
                }
                catch (Exception ex)
                {
                    _logger.Warn(string.Format("Cannot change shape. {0} {1}", ex.Message, ex.StackTrace));
                    _dialog.ShowError(Localizer.Tr("Cannot change shape {0}", ex.Message));
                    // The return skips End, so a failed change is never committed.
                    Cancel(); return;
                }
                End();
            }
        }
        #endregion

        private void RenderVisual(ShapeChange change)
        {
            // Hidden originals get no preview visual.
            if (change.Shape.IsHidden) return;
            // The previous preview is replaced, so only one preview per change is on screen at a
            // time.
            _render.TryRemove(change.DrawVisual);
            change.DrawVisual = new ShapeVisual(change.NewShape) { Color = Consts.NoMaterialColor, Zlayer = "L1" };
            _render.Show(change.DrawVisual, true);
        }

        private void AssociateDirection(ShapeChangeCollection change)
        {
            // Only selected faces contribute directions; edges and vertices add none.
            var directions = change.Selection.Where(i => i.Is<OCTopoDS_Face>()).Select(f => GetNormalDirection(f.As<OCTopoDS_Face>(true))).ToArray();
            if (directions.Length == 0) return;
            if (directions.Length == 1)
            {
                change.Direction = directions[0];
                return;
            }
            var first = directions[0];
            // Several faces constrain the move only when all their normals match the first within
            // tolerance; otherwise Direction stays unset and movement is free.
            if (directions.All(i => i.IsEqual(first, OcConsts.Tol)))
                change.Direction = first;
        }

        private OCgp_Dir GetNormalDirection(OCTopoDS_Face part)
        {
            double u, v;
            // The normal is evaluated at the parameters obtained from the face's mid UV point.
            part.GetValueOfUV(part.MidUVPoint(), out u, out v);
            return part.GetNormal(u, v);
        }
    }

    /// <summary>
    /// Pairs a stage shape with the root of its change tree and holds the translated result and its
    /// preview visual.
    /// </summary>
    public class ShapeChange
    {
        TopoChange _elementChange;
        Shape _shape;
        public SolviVia.Drawing.Visuals.ShapeVisual DrawVisual;
        Shape _newShape;
        public TopoChange ElementChange
        {
            get
            {
                return _elementChange;
            }
        }
        public Shape Shape
        {
            get
            {
                return _shape;
            }
        }
        public ShapeChange(Shape shape, TopoChange elementChange)
        {
            _elementChange = elementChange;
            _shape = shape;
        }
        /// <summary>
        /// Translate must run before NewShape, ResultTopo consumers or GenerateMap are used,
        /// because the new shape is created here from the change's new topology in the same stage.
        /// </summary>
        public void Translate(OCgp_Vec vector)
        {
            _elementChange.Translate(vector);
            _newShape = new Shape(_elementChange.NewTopo, _shape.Stage);
        }


        /// <summary>
        /// Flattens the change tree into per-type lists of old-to-result pairs for feature mapping.
        /// </summary>
        internal PairShapeMap GenerateMap()
        {
            var shapeMap = new PairShapeMap(Shape, NewShape);
            var dict = new Dictionary<OCTopAbs_ShapeEnum, List<PairMap<OCTopoDS_Shape>>>();
            Generate(ElementChange, dict);
            foreach(var kvp in dict)
            {
                shapeMap.ElementMap[kvp.Key] = kvp.Value.ToArray();
            }
            return shapeMap;
        }

        /// <summary>
        /// This depth-first walk records every node under its old topology type. A vertex shared by
        /// two edges is reached through both, so it is recorded once per edge.
        /// </summary>
        PairTopoMap Generate(TopoChange change, Dictionary<OCTopAbs_ShapeEnum, List<PairMap<OCTopoDS_Shape>>> data)
        {
            var map = new PairTopoMap(change.OldTopo, change.ResultTopo);
            var shapeType = change.OldTopo.ShapeType();
            if (!data.ContainsKey(shapeType))
            {
                data[shapeType] = new List<PairMap<OCTopoDS_Shape>>();
            }
            data[shapeType].Add(map);
            if(change.Children.Length > 0)
            {
                foreach(var c in change.Children)
                {
                    Generate(c, data);
                }
            }
            return map;
        }
        public OCTopoDS_Shape ResultTopo { get { return _elementChange.NewTopo; } }
        /// <summary>
        /// Set by the first preview render; Cancel uses it to decide which originals to show again.
        /// </summary>
        public bool HideOrigin { get; set; } = false;

        public Shape NewShape
        {
            get
            {
                return _newShape;
            }
        }
    }
}
