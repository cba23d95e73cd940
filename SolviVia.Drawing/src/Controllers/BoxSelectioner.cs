/*
 * Turns a left-button drag in the 3D viewer into a rubber-band selection of vertices, edges, faces
 * or whole shapes. Mouse events drive a small state machine: MouseDown arms tracking, MouseMove
 * turns the drag into an active box past a small pixel threshold and draws it on an overlay layer,
 * and MouseUp classifies the scene against the final rectangle. Classification builds in order:
 * edges first, then faces from those edge results, then shapes from the face results. A
 * left-to-right drag keeps only elements fully inside; a right-to-left drag also keeps elements
 * the box crosses.
 */
using Synevan.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VelreNex;
using Synevan;
using Synevan.Mesh;
using Synevan.Shared.Extensions;

using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Drawing.Visuals;
using SolviVia.Common;

namespace SolviVia.Drawing.Controllers
{
    public partial class BoxSelectioner
    {
        /// <summary>
        /// Supplies the interactive shapes whose vertices, edges and faces are tested against the
        /// box.
        /// </summary>
        private VisualShapeRender _render;
        private SelectionController _selectioner;
        private AppContext _appContext;

        private Viewer3D _viewer;
        private Point _downPoint;
        /// <summary>
        /// True only between a left-button press and the moment the drag passes the threshold in
        /// MouseMove.
        /// </summary>
        private bool _tracking;
        private Point _lastPoint;

        private OCVisual3d_Layer _overlayLayer;
        /// <summary>
        /// Set from the drag direction on every move; chooses both the drawing style and the match
        /// rule used in MouseUp.
        /// </summary>
        private bool _positive;
        /// <summary>
        /// True while a box is being drawn; MouseUp does nothing unless it is set.
        /// </summary>
        private bool _active;

        /// <summary>
        /// Style for left-to-right drags, drawn with a solid outline; the right-to-left style below
        /// differs in fill colour and its dashed outline.
        /// </summary>
        private PrivateStyle _possitiveStyle = new PrivateStyle
        {
            Fill = new FillStyle
            {
                Color = Consts.PositiveSelectionColor,
                Transparency = 0.3f
            },
            Line = new LineStyle
            {
                Color = G3Color.White,
                Kind = LineKind.Solid,
                Thickness = 1
            }
        };
        private PrivateStyle _negativeStyle = new PrivateStyle
        {
            Fill = new FillStyle
            {
                Color = Consts.NegativeSelectionColor,
                Transparency = 0.3f
            },
            Line = new LineStyle
            {
                Color = G3Color.White,
                Kind = LineKind.Dash,
                Thickness = 1
            }
        };

        public BoxSelectioner(AppContext appContext, VisualShapeRender render, SelectionController selectioner, Viewer3D view)
        {
            _appContext = appContext;
            _selectioner = selectioner;
            _render = render;
            _viewer = view;
            // A single topmost overlay layer is reused for every drag and is only cleared between
            // drags.
            _overlayLayer = new OCVisual3d_Layer(_viewer.ViewManager,OCAspect_TypeOfLayer.Topmost,false);
        }

        public void MouseDown(MouseEventData e)
        {
            if (e.Button != MouseButtons.Left)
            {
                _tracking = false;
                return;
            }
            _downPoint = e.Location;
            _tracking = true;
        }
        public void MouseMove(MouseEventData e)
        {
            _lastPoint = e.Location;
            // Releasing the left button outside MouseUp disarms tracking, but a box that is
            // already active stays active.
            if (e.Button != MouseButtons.Left)
            {
                _tracking = false;
                return;
            }
            // The 3-pixel dead zone keeps a plain click from starting a box; InitLayer runs once
            // per drag, when the threshold is first crossed.
            if (_tracking && _lastPoint.Distance(_downPoint) > 3)
            {
                _tracking = false;
                _active = true;
                InitLayer();
            }
            if (!_active) return;
            // Dragging to the right of the press point gives the inside-only mode; dragging
            // straight up or down counts as right-to-left.
            _positive = _lastPoint.X > _downPoint.X;
            Draw(_downPoint,_lastPoint);
        }

        private void Draw(Point p1, Point p2)
        {
            p1 = _viewer.GetLayerPoint(p1);
            p2 = _viewer.GetLayerPoint(p2);
            // The layer is cleared and rebuilt on every move, so only the latest rectangle is
            // shown.
            _overlayLayer.Clear();
            _overlayLayer.Begin();
            var o = _positive ? _possitiveStyle : _negativeStyle;
            _overlayLayer.FillRect(p1,p2,o.Fill);
            _overlayLayer.StrokeRect(p1,p2,o.Line);
            _overlayLayer.End();
            _viewer.Redraw();
        }
        private void InitLayer()
        {
            _overlayLayer.SetViewport(_viewer.Width, _viewer.Height);
            // Sizes the overlay to the viewer's pixel area, with the vertical range given from
            // Height to 0.
            _overlayLayer.SetOrtho(0,_viewer.Width,_viewer.Height,0,OCAspect_TypeOfConstraint.Stretch);
        }

        public void MouseUp(MouseEventData e)
        {
            _tracking = false;
            if (!_active) return;
            _active = false;
            _overlayLayer.Clear();

            // Normalises the two corners into a top-left origin and a positive size, e.g. press
            // (50,80) and release (20,100) give x=20, y=80, w=30, h=20.
            int x = Math.Min(_downPoint.X, _lastPoint.X);
            int y = Math.Min(_downPoint.Y, _lastPoint.Y);
            int w = Math.Abs(_downPoint.X - _lastPoint.X);
            int h = Math.Abs(_downPoint.Y - _lastPoint.Y);
            MRect rect = new MRect(x, y, w, h);
            // Vertices, edges and faces are classified whatever the select mode; DetectFaces needs
            // the edge results to be complete first.
            var verticesColl = DetectVertices(rect);
            var edgesColl = DetectEdges(rect);
            var facesColl = DetectFaces(rect, edgesColl);
            List<OCTopoDS_Shape> shapes = new List<OCTopoDS_Shape>();

            // Inside-only mode accepts In; crossing mode accepts In or Join.
            MJoin[] matchs = _positive ? 
                new[] {MJoin.In} :
                new[] {MJoin.In, MJoin.Join};

            if (_appContext.SelectMode.IsSet(SelectMode.Vertex))
            {
                shapes.AddRange(verticesColl.Filter(matchs).Select(i => i.Topo));
            }

            if (_appContext.SelectMode.IsSet(SelectMode.Edge))
            {
                shapes.AddRange(edgesColl.Filter(matchs).Select(i => i.Topo));
            }

            if (_appContext.SelectMode.IsSet(SelectMode.Face))
            {
                shapes.AddRange(facesColl.Filter(matchs).Select(i => i.Topo));
            }

            if (_appContext.SelectMode.IsSet(SelectMode.Composition))
            {
                // Whole shapes are classified only in Composition mode, from the face results
                // already computed.
                var solids = DetectSolids(facesColl);
                shapes.AddRange(solids.Filter(matchs).Select(i => i.Topo));
            }

            // Results from several modes can name the same topology, so shapes are cast and then
            // de-duplicated with IsPartner before the selection is replaced.
            shapes = shapes.Select(i => i.CastShape()).ToList();
            shapes = shapes.DistinctBy((i, j) => i.IsPartner(j)).ToList();

            _selectioner.SetSelection(shapes.ToArray());

            _viewer.Redraw();
        }

        /// <summary>
        /// Gives each interactive shape one entry with no Element, so its Topo comes from the shape
        /// itself. The entry is In when every face is In, Out when every face is Out, and Join
        /// otherwise. A shape without faces keeps the enum's default status.
        /// </summary>
        private JoinInfoCollection DetectSolids(JoinInfoCollection faces)
        {
            var visualShapes = _render.InteractiveShapes.ToArray();

            var theColl = new JoinInfoCollection();
            foreach (var visualShape in visualShapes)
            {
                var entry = new JoinInfo
                {
                    VisualShape = visualShape
                };
                theColl.Add(entry);
                if (visualShape.Faces.Count() != 0)
                {
                    // The faces indexer assumes every face of each shape was indexed by
                    // DetectFaces over the same shape list.
                    if (visualShape.Faces.All(i => faces[i].Status == MJoin.In))
                    {
                        entry.Status = MJoin.In;
                    }
                    else if (visualShape.Faces.All(i => faces[i].Status == MJoin.Out))
                    {
                        entry.Status = MJoin.Out;
                    }
                    else
                    {
                        entry.Status = MJoin.Join;
                    }
                }
            }
            return theColl;
        }
        /// <summary>
        /// A face with a Join edge is Join and one bounded only by straight In edges is In; any
        /// other face is classified by its mesh triangles.
        /// </summary>
        private JoinInfoCollection DetectFaces(MRect rect, JoinInfoCollection edges)
        {
            var faces = _render.InteractiveShapes.SelectMany(i => i.Faces).ToArray();
            var faceCollection = new JoinInfoCollection();
            foreach (var face in faces)
            {
                // Each lookup needs the edge to have been indexed by DetectEdges; an unknown edge
                // throws from the dictionary.
                var faceEdges = face.Edges.Select(e => edges[e]).ToArray();
                MJoin status;
                if (faceEdges.Any(e => e.Status == MJoin.Join))
                    status = MJoin.Join;
                else if (faceEdges.Length > 0 && faceEdges.All(e => e.Status == MJoin.In && e.EdgeKind == EdgeKind.Line))
                    status = MJoin.In;
                else
                    status = DetectFaceUsingTriangular(face, rect);
                faceCollection.Add(new JoinInfo
                {
                    Element = face,
                    Status = status
                });
            }
            return faceCollection;
        }
        private JoinInfoCollection DetectEdges(MRect rect)
        {
            var edges = _render.InteractiveShapes.SelectMany(i => i.Edges).ToArray();
            var edgeCollection = new JoinInfoCollection();
            foreach (var edge in edges)
            {
                // Only straight edges are tested against the box. Curved edges are marked Out and
                // EdgeKind.Other, so a face bounded by them never takes the edge-based In shortcut
                // and falls to triangulation.
                if (edge.Edge.Curve() is OCGeom_Line)
                {
                    // A straight edge that does not have exactly two vertices cannot form a
                    // segment, so it is treated as Out. Its EdgeKind stays at the default, Line.
                    if (edge.Vertices.Length != 2)
                    {
                        edgeCollection.Add(new JoinInfo
                        {
                            Element = edge,
                            Status = MJoin.Out,
                            ProjectionPoints = new PointF[0],
                        });
                        continue;
                    }
                    // Both endpoints are projected to screen space, so the box test is done on the
                    // 2D segment.
                    var pointA = _viewer.GetProjectionPoint(edge.Vertices[0].Point).Convert();
                    var pointB = _viewer.GetProjectionPoint(edge.Vertices[1].Point).Convert();
                    MLine line = new MLine(pointA, pointB);
                    var status = rect.GetJoin(line);
                    edgeCollection.Add(new JoinInfo
                    {
                        Element = edge,
                        Status = status,
                        ProjectionPoints = new PointF[] { pointA, pointB },
                    });
                }
                else
                {
                    edgeCollection.Add(new JoinInfo
                    {
                        Element = edge,
                        Status = MJoin.Out,
                        ProjectionPoints = new PointF[0],
                        EdgeKind = EdgeKind.Other
                    });
                }
                
            }
            return edgeCollection;
        }
        /// <summary>
        /// Projects every vertex to screen space. Its status is the integer 1 cast to MJoin when
        /// the box contains the point, and 0 otherwise.
        /// </summary>
        private JoinInfoCollection DetectVertices(MRect rect)
        {
            return new JoinInfoCollection(_render.InteractiveShapes
                .SelectMany(i => i.Vertices)
                .Select(i => new {Element = i, Point2D = _viewer.GetProjectionPoint(i.Point).Convert()})
                .Select(i => new JoinInfo
                             {
                                 Element = i.Element,
                                 Status = (MJoin)(rect.Contains(i.Point2D) ? 1 : 0),
                                 ProjectionPoints = new []{i.Point2D},
                             }));
        }

        /// <summary>
        /// Classifies a face by testing each mesh triangle, projected to screen, against the
        /// rectangle. It is In only if every triangle is In, Out only if every triangle is Out, and
        /// Join in any mix. A triangulation with no triangles makes both All checks hold, so it
        /// returns In.
        /// </summary>
        public MJoin DetectFaceUsingTriangular(VisualFace face,MRect rect)
        {
            var poly = OCBRep_Tool.Triangulation(face.Face, new OCTopLoc_Location());
            var thePoints = poly.Nodes();
            List<PointF> points = new List<PointF>();
            // The node array is 1-based, hence Value(i + 1); points ends up 0-based in the same
            // order.
            for (int i = 0; i < thePoints.Length(); i++)
            {
                var p = thePoints.Value(i + 1).Convert();
                points.Add(_viewer.GetProjectionPoint(p).Convert());
            }
            var triangles = poly.Triangles();
            List<MTriangle> mtriangles = new List<MTriangle>();
            for (int i = 0; i < triangles.Length(); i++)
            {
                // Triangle corner indices are 1-based node numbers, so 1 is subtracted to index
                // points.
                var indice = triangles.Value(i + 1);
                mtriangles.Add(new MTriangle(new[]
                {
                    points[indice.Value(1) - 1],
                    points[indice.Value(2) - 1],
                    points[indice.Value(3) - 1],
                }));
            }
            var joins = mtriangles.Select(i => rect.GetJoin(i)).ToArray();
            if (joins.All(i => i == MJoin.In))
            {
                return MJoin.In;
            }
            if (joins.All(i => i == MJoin.Out))
            {
                return MJoin.Out;
            }
            return MJoin.Join;
        }

        /// <summary>
        /// True while a box drag is in progress.
        /// </summary>
        public bool Active { get { return _active; } }

        class PrivateStyle
        {
            public FillStyle Fill;
            public LineStyle Line;
        }
        class JoinInfo
        {
            public VisualElement Element { get; set; }
            public MJoin Status { get; set; }
            public PointF[] ProjectionPoints { get; set; }
            /// <summary>
            /// Shape-level entries from DetectSolids have no Element and fall back to the visual
            /// shape's topology.
            /// </summary>
            public OCTopoDS_Shape Topo
            {
                get { return Element == null ? VisualShape.Shape.Topo : Element.Topo; }
            }
            public IInteractiveShapeVisual VisualShape { get; set; }
            public EdgeKind EdgeKind { get; set; }
        }
        /// <summary>
        /// Keeps entries in insertion order for enumeration and filtering, and indexes those with
        /// an Element for lookup. Re-adding an element replaces its index entry, but both entries
        /// stay in the list.
        /// </summary>
        class JoinInfoCollection : IEnumerable<JoinInfo>
        {
            List<JoinInfo> _joinInfos = new List<JoinInfo>();
            Dictionary<VisualElement,JoinInfo> _elements = new Dictionary<VisualElement, JoinInfo>();

            public JoinInfoCollection(IEnumerable<JoinInfo> items = null)
            {
                if(items != null)foreach (var item in items) Add(item);
            }

            [SuppressMessage("ReSharper", "LoopCanBeConvertedToQuery")]
            public IEnumerator<JoinInfo> GetEnumerator()
            {
                return _joinInfos.GetEnumerator();
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return _joinInfos.GetEnumerator();
            }

            public void Add(JoinInfo joinInfo)
            {
                _joinInfos.Add(joinInfo);
                if (joinInfo.Element != null)
                    _elements[joinInfo.Element] = joinInfo;
            }

            public JoinInfo this[VisualElement index]
            {
                get
                {
                    // Throws for an element that was never added.
                    return _elements[index];
                }
            }

            /// <summary>
            /// Keeps entries whose status is any of the given values, in insertion order.
            /// </summary>
            public IEnumerable<JoinInfo> Filter(params MJoin[] status)
            {
                return this.Where(i => status.Contains(i.Status));
            }
        }
        enum EdgeKind
        {
            Line,
            Other
        }

    }
}
