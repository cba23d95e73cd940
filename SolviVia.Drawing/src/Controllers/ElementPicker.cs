/*
 * Finds which visual elements lie under a screen point and stores them as the pick result read
 * through LastItems. Pick gathers faces, edges and vertices of visible interactive shapes
 * according to the selection-mode flags in the app context, casts the view line through the pixel,
 * and computes one 3D hit point per element. Hits are filtered by screen distance, then by depth
 * near the closest hit, and then ordered vertex, edge, face; the first hit decides what is stored.
 * The result is replaced on every call, and set to null when nothing qualifies.
 */
using Synevan;
using Synevan.Common.Extensions;
using VelreNex;
using Synevan.Shared;
using Synevan.Shared.Extensions;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Drawing.Visuals;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.Drawing.Controllers
{
    using SolviVia.Drawing.Common;
    using System.Drawing;

    public class ElementPicker
    {
        private readonly AppContext _appContext;
        private readonly VisualShapeRender _render;
        private readonly Viewer3D _viewer;
        private readonly ILogger _logger;

        public bool Single { get; set; } = true;
        private PickInfoComparer _comparer = new PickInfoComparer();
        /// <summary>
        /// Starts as an empty array, but Pick sets it to null whenever nothing is picked, so
        /// LastItems can return null.
        /// </summary>
        private PickItem[] _lastItems = new PickItem [] { };

        public ElementPicker(AppContext appContext, VisualShapeRender render, Viewer3D viewer, ILogger logger)
        {
            _appContext = appContext;
            _render = render;
            _viewer = viewer;
            _logger = logger;
        }

        public void Pick(int x, int y)
        {
            // Composition and Face modes both add faces; a shape whose Shape.IsHidden is true adds
            // nothing.
            var items = new List<VisualElement>();
                       
            foreach (var v1 in _render.InteractiveShapes)
            {
                if (v1.Shape.IsHidden) continue;
                
                if (_appContext.SelectMode.IsSet(SelectMode.Composition) || _appContext.SelectMode.IsSet(SelectMode.Face))
                {
                    items.AddRange(v1.Faces);
                }

                if (_appContext.SelectMode.IsSet(SelectMode.Edge))
                {
                    items.AddRange(v1.Edges);
                }

                if (_appContext.SelectMode.IsSet(SelectMode.Vertex))
                {
                    items.AddRange(v1.Vertices);
                }
            }

            var point = new System.Drawing.Point(x, y);
            OCgp_Lin viewLine;
            // Line through the clicked pixel; its location is used as the eye point for all depth
            // distances below.
            viewLine = _viewer.GetViewLine(x, y);
            var eyepoint3d = viewLine.Location().Convert();
            var pickinfos = new PickInfoCollection();

            foreach (var element in items)
            {
                if (element is VisualVertex)
                {
                    pickinfos.Add(new PickInfo
                    {
                        Point3D = element.Topo.As<OCTopoDS_Vertex>().ToPoint().Convert(),
                        Element = element
                    });
                }
                else if (element is VisualEdge)
                {
                    // An edge's hit point is the Key of the pair returned for the closest point
                    // between the edge and the view line.
                    var xy = TopoHelper.Closest(element.Topo.As<OCTopoDS_Edge>(), viewLine);
                    pickinfos.Add(new PickInfo
                    {
                        Point3D = xy.Key, 
                        Element = element
                    });
                }
                else if (element is VisualFace)
                {
                    // A face may be crossed more than once; the crossing nearest the eye is kept,
                    // and a face the line misses gets no entry.
                    Point3D[] points = element.Topo.As<OCTopoDS_Face>().LineIntersect(viewLine);
                    if (points.Length == 0)
                        continue;
                    var xy = points.MinBy(i => i.Distance(eyepoint3d));
                    pickinfos.Add(new PickInfo
                    {
                        Point3D = xy, 
                        Element = element
                    });
                }
            }

            foreach (var pi in pickinfos)
            {
                // Each 3D hit is projected back to the screen, so Distance2D measures how far it
                // lies from the clicked point.
                pi.Point2D = _viewer.GetProjectionPoint(pi.Point3D);
                pi.Distance2D = pi.Point2D.Distance(point);
                pi.Distance3D = pi.Point3D.Distance(eyepoint3d);
            }
          
            // Only hits closer than Consts.SnapSensitive on screen are kept.
            pickinfos = new PickInfoCollection(pickinfos.Where(i => i.Distance2D < Consts.SnapSensitive));

            if (pickinfos.Count == 0)
            {
                _lastItems = null;
                return;
            }

            double min = pickinfos.Min(i => i.Distance3D);
            // Depth tolerance shrinks as zoom grows: with ZoomFactor 4 the limit is 0.25, so if
            // the nearest hit is 10.0 away, only hits with Distance3D strictly between 9.75 and
            // 10.25 are kept.
            double limit = 1d / _viewer.ZoomFactor;
            // Hits are then ordered by the comparer: vertices, then edges, then faces. OrderBy is
            // stable, so hits of the same type keep their gathering order.
            pickinfos = new PickInfoCollection(pickinfos
                .Where(i => Math.Abs(i.Distance3D - min) < limit)
                .OrderBy(i => i, _comparer).ToArray());

            var first = pickinfos.First();

            // A face picked in Composition mode selects its whole parent shape visual, provided
            // the parent is a visible composition; that item has only ShapeVisual set.
            if (first.Element is VisualFace && _appContext.SelectMode.IsSet(SelectMode.Composition)
                && first.Element.Parent.Shape.IsComposition() && !first.Element.Parent.Shape.IsHidden)
            {
                _lastItems = new[]
                {
                    new PickItem {ShapeVisual = first.Element.Parent}
                };
                return;
            }

            // Otherwise the top element's own mode must be set. For example, a face picked with
            // only Composition set, whose parent is not a composition, fails here and clears the
            // result. When the check passes, every remaining hit of that element type is stored.
            if (ModeIsSet(first.Element))
            {
                _lastItems = pickinfos.ByType(first.Element.GetType());
                return;
            }

            _lastItems = null;
        }
        
        /// <summary>
        /// True when the element's type matches its own mode flag; Composition alone matches none
        /// of them.
        /// </summary>
        private bool ModeIsSet(VisualElement element)
        {
            if (element is VisualFace && _appContext.SelectMode.IsSet(SelectMode.Face))
                return true;

            if (element is VisualEdge && _appContext.SelectMode.IsSet(SelectMode.Edge))
                return true;

            if (element is VisualVertex && _appContext.SelectMode.IsSet(SelectMode.Vertex))
                return true;

            return false;
        }

        public PickItem[] LastItems => _lastItems;

        /// <summary>
        /// Orders pick hits by element type only; depth and screen distance play no part.
        /// </summary>
        private class PickInfoComparer : IComparer<PickInfo>
        {
            private int Weight(PickInfo it)
            {
                if (it.Element is VisualVertex)
                    return 0;

                if (it.Element is VisualEdge)
                    return 1;

                if (it.Element is VisualFace)
                    return 2;

                // Any element type other than vertex, edge or face throws, which aborts the sort
                // in Pick.
                throw new Exception($"Invalid element type: {it.Element}");
            }

            public int Compare(PickInfo x, PickInfo y)
            {
                int n1 = Weight(x);
                int n2 = Weight(y);
                // Weights lie in 0 to 2, so the difference gives the order without overflow.
                return n1 - n2;
            }
        }
    }

    /// <summary>
    /// One candidate hit: the 3D point on an element, its screen projection, and its distances to
    /// the eye and to the clicked pixel.
    /// </summary>
    class PickInfo
    {
        public Point3D Point3D { get; set; }

        public Point Point2D { get; set; }

        public double Distance3D { get; set; }

        public double Distance2D { get; set; }

        public VisualElement Element { get; set; }
    }

    public class PickItem
    {
        public VisualElement Element { get; set; }

        public IInteractiveShapeVisual ShapeVisual { get; set; }

        /// <summary>
        /// Taken from the element's parent when Element is set, otherwise from ShapeVisual; if both
        /// are null, this throws.
        /// </summary>
        public Model.Geometry.Shape Shape => Element == null ? ShapeVisual.Shape : Element.Parent.Shape;

        /// <summary>
        /// True exactly when the item holds a shape visual, as in the composition branch of Pick.
        /// </summary>
        public bool IsSolid => ShapeVisual != null;
    }
}
