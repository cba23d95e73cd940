/*
 * Tracks which shape visuals are shown in a Viewer3D and keeps their bookkeeping consistent. Show
 * records a visual and registers selectable interactive visuals in a PartnerMap. It also caches
 * the visual under its model Shape and then displays it. Remove reverses each of these steps, and
 * Clear removes every tracked visual.
 */
using Synevan.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Tools;
using SolviVia.Drawing.Visuals;
using SolviVia.Model.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.Drawing.Controllers {
    public class VisualShapeRender {
        private readonly Viewer3D _view;
        private readonly AppContext _appContext;
        private DashLineFixer _fixer;

        /// <summary>
        /// Holds the most recently shown visual for each model Shape; a later Show for the same
        /// Shape replaces the entry.
        /// </summary>
        private readonly Dictionary<Shape, IShapeVisual> _shapeCache = new Dictionary<Shape, IShapeVisual>();
        private readonly HashSet<IShapeVisual> _shapes = new HashSet<IShapeVisual>();
        private readonly HashSet<IInteractiveShapeVisual> _interactiveShapes = new HashSet<IInteractiveShapeVisual>();
        private PartnerMap _map = new PartnerMap();

        public VisualShapeRender(Viewer3D view, AppContext appContext, DashLineFixer fixer) {
            _view = view;
            _appContext = appContext;
            _fixer = fixer;
        }

        public Viewer3D View { get { return _view; } }

        public void Show(Shape shape, bool interactive = true) {
            // Always passes selectable as true, so interactive visuals shown this way join the
            // partner map.
            IShapeVisual visual = interactive ? new InteractiveShapeVisual(shape) : new ShapeVisual(shape);
            Show(visual, true);
        }

        public void Show(IShapeVisual shape, bool selectable = true) {
            _shapes.Add(shape);
            // Interactive visuals shown with selectable false are displayed, but they never get a
            // select mode or enter the partner map.
            if (shape is IInteractiveShapeVisual && selectable) {
                var iShape = shape.As<IInteractiveShapeVisual>();
                iShape.SelectMode = _appContext.SelectMode;
                _interactiveShapes.Add(iShape);

                _map.Add(iShape);
            }
            if (shape.Shape != null)
                _shapeCache[shape.Shape] = shape;
            shape.Display(_view);
        }

        public IShapeVisual[] Shapes => _shapes.ToArray();

        public IInteractiveShapeVisual[] InteractiveShapes => _interactiveShapes.ToArray();

        public IShapeVisual this[Shape index] {
            // Throws KeyNotFoundException for a Shape that was never shown or whose visual was
            // removed.
            get { return _shapeCache[index]; }
        }

        public void Remove(IShapeVisual obj) {
            obj.Destroy();
            _shapes.Remove(obj);
            // Drops the cache entry only while it still points to this visual, so removing an
            // older visual for the same Shape keeps the newer one findable.
            if (obj.Shape != null && _shapeCache.TryGetValue(obj.Shape, out var cached) && ReferenceEquals(cached, obj)) _shapeCache.Remove(obj.Shape);

            if (obj is IInteractiveShapeVisual s && _interactiveShapes.Contains(s)) {
                _interactiveShapes.Remove(obj.As<IInteractiveShapeVisual>());
                _map.Remove(s);
            }
        }

        public void TryRemove(IShapeVisual obj) {
            if (obj == null) return;
            // Skips null and untracked visuals, so Destroy is not called on them, unlike in
            // Remove.
            if (!_shapes.Contains(obj)) return;
            Remove(obj);
        }

        public void Redraw() {
            _view.Redraw();
        }

        public void SetCursor(GCursors cursor) {
            if (cursor == GCursors.Cross) {
                _view.Cursor = System.Windows.Forms.Cursors.Cross;
            } else {
                _view.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        public void Clear() {
            // Iterates a snapshot because Remove changes _shapes.
            foreach (var shape in Shapes.ToArray()) {
                Remove(shape);
            }
        }
    }
}
