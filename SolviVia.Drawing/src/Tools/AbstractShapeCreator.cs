/*
 * Provides the shared base for interactive shape-creation tools. Begin resets the click count,
 * sets the cross cursor and optionally enables snapping. Begin then starts the interactive
 * controller and clears the selection. Clicks are routed by the controller's mode into
 * SubmitPoint, SubmitDimension or SubmitNumber, which call virtual hooks for subclasses and then
 * redraw. Subclasses show a preview through RenderVisual, kept in _tmp, and End turns that preview
 * into shapes, optionally partitioned against overlapping stage shapes, and executes a change
 * command. End and Cancel both go through Close, which restores the cursor, disables snap and
 * removes the preview before the matching event is raised.
 */
using SolviVia.Common.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Synevan.Shared;
using SolviVia.Common;
using VelreNex;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Drawing.Visuals;
using SolviVia.Model;
using SolviVia.Model.Extensions;
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Tools
{
    public abstract class AbstractShapeCreator : ICreatorTool
    {
        #region Variables

        protected readonly CursorController _cursorController;
        protected readonly IInteractiveController _interactiveController;
        protected readonly VisualShapeRender _renderController;

        private readonly AppContext _appcontext;
        private readonly CommandContext _commandContext;
        private readonly Stage _stage;
        private readonly Viewer3D _viewer;
        private ShapeVisual _tmp;
        private readonly SelectionController _selectionController;
        private readonly Partitioner _partitioner;
        private static string _zlayer;
        private readonly ILogger _logger;
        private readonly IDialogSystem _dialog;

        #endregion

        /// <summary>
        /// Smallest magnitude that Normalize2Tolerance lets through, for example 0.004 becomes 0.01
        /// and -0.004 becomes -0.01.
        /// </summary>
        protected double _tolerance = 0.01;
        /// <summary>
        /// When a subclass clears this before Begin runs, snapping is neither enabled nor
        /// registered.
        /// </summary>
        protected bool _startSnap = true;

        protected AbstractShapeCreator(IServiceLocator locator)
        {
            _renderController = locator.Resolve<VisualShapeRender>();
            _commandContext = locator.Resolve<CommandContext>();
            _cursorController = locator.Resolve<CursorController>();
            _interactiveController = locator.Resolve<IInteractiveController>();
            _appcontext = locator.Resolve<AppContext>();
            _stage = locator.Resolve<Stage>();
            _viewer = locator.Resolve<Viewer3D>();
            _selectionController = locator.Resolve<SelectionController>();
            _partitioner = locator.Resolve<Partitioner>();
            _zlayer = "L1";
            _logger = locator.Resolve<ILogger>();
            _dialog = locator.Resolve<IDialogSystem>();
        }

        /// <summary>
        /// Counts points submitted since Begin or the last Close, and is incremented before
        /// OnSubmitPoint, so the hook sees 1 on the first point.
        /// </summary>
        protected int ClickCounter { get; private set; }

        public virtual void Begin()
        {
            ClickCounter = 0;
            _renderController.SetCursor(GCursors.Cross);
            if (_startSnap)
            {
                _cursorController.EnableSnap();
                _cursorController.RegisterSolidSnap(_renderController.InteractiveShapes, true, true, true);
            }
            _interactiveController.Start();
            _interactiveController.Label1 = GetType().Name;
            _selectionController.ClearSelection(true);
        }

        /// <summary>
        /// With no preview this only closes and raises OnFinish; otherwise the preview is committed
        /// as a change set.
        /// </summary>
        public void End()
        {
            if (_tmp == null)
            {
                Close();
                OnFinish?.Invoke(this, null);
                return;
            }
            try
            {
                var shapes = new List<Shape>();
                // A wire preview is split into one Shape per edge so that each edge is committed
                // as its own shape; any other preview is committed whole.
                if (_tmp.Shape.Topo.IsWire())
                {
                    shapes.AddRange(_tmp.Shape.Topo.GetEdges().Select(i => new Shape(i, _stage)));
                }
                else
                {
                    shapes.Add(_tmp.Shape);
                }

                ShapeChangeSet changeset = null;

                if (_appcontext.AutomaticPartitioning)
                {
                    // Only stage shapes whose bounds intersect the preview are passed to the
                    // partitioner together with the new shapes; if partitioning is off or yields
                    // null, the change set below simply adds the new shapes.
                    var overlapShapes = _stage.Shapes.Where(s => OcExtensions.IsBoundIntersect(s.Topo, _tmp.Shape.Topo)).ToList();
                    changeset = _partitioner.Partition(overlapShapes.Concat(shapes))
                        ?.KeepOldExcept(shapes);
                }

                if (changeset == null)
                {
                    changeset = new ShapeChangeSet {NewShapes = shapes};
                }

                // The shape list is already built, so clearing _tmp here is harmless, and the
                // preview is gone before the command changes the stage.
                Close();
                _commandContext.ExecuteAll(Cmd.Change(changeset));
            }
            catch
            {
                // On any failure the tool is cancelled and the exception rethrown, and the finally
                // block still runs, so a failed End raises both OnCancel and OnFinish.
                Cancel();
                throw;
            }
            finally
            {
                OnFinish?.Invoke(this, null);
            }
        }

        public virtual void MouseDown(MouseEventData e)
        {
            
        }

        public virtual void MouseUp(MouseEventData e)
        {
            
        }

        public virtual void Move(MouseEventData e)
        {

        }

        public void Click(MouseEventData e)
        {
            // The mouse data is ignored; the submitted value comes from the interactive
            // controller, and any other mode does nothing.
            if (_interactiveController.Mode == InteractiveMode.Point)
            {
                SubmitPoint(_interactiveController.Point);
            }
            else if (_interactiveController.Mode == InteractiveMode.Dimension)
            {
                SubmitDimension(_interactiveController.Dimension);
            }
            else if (_interactiveController.Mode == InteractiveMode.Number)
            {
                SubmitNumber(_interactiveController.Number);
            }
        }

        public virtual void Cancel()
        {
            Close();
            OnCancel?.Invoke(this, null);
        }

        public void SubmitNumber(int n)
        {
            // Exceptions from the number hook are logged as warnings and cancel the tool; the
            // dimension and point paths do not catch.
            try
            {
                OnSubmitNumber(n);
                _viewer.Redraw();
            }
            catch (Exception ex)
            {
                _logger.Warn(ex);
                Cancel();
            }
        }

        protected virtual void OnSubmitNumber(int n)
        {

        }

        public void SubmitDimension(double d)
        {
            OnSubmitDimension(d);
            _viewer.Redraw();
        }

        public virtual void OnSubmitDimension(double d)
        {

        }

        public void SubmitPoint(Point3D p)
        {
            ClickCounter++;
            OnSubmitPoint(p);
            _viewer.Redraw();
        }

        public virtual void OnSubmitPoint(Point3D p)
        {

        }

        public EventHandler OnFinish { get; set; }
        public EventHandler OnCancel { get; set; }

        /// <summary>
        /// Returns the offset of the cursor from p along the active coordinate's normal, never
        /// smaller in magnitude than _tolerance.
        /// </summary>
        protected double GetSensitiveZ(Point3D p, Point location)
        {
            double z;
            // When snapped to a vertex, the global Z difference between the snapped point and p is
            // used directly.
            if (_cursorController.CursorPoint.SnapKind == SnapKind.Vertex)
            {
                // Snapped, use only the z value
                z = (_cursorController.CursorPoint.Point.Z - p.Z);

                Normalize2Tolerance(ref z);
                return z;
            }

            // Not snapped, project Z value to screen view
            OCgp_Ax3 coord = _cursorController.ActiveCoord;
            var viewRay = _viewer.GetViewLine(location.X, location.Y);
            var axis = new OCgp_Lin(p.Convert(), coord.Direction());

            double theta = axis.Angle(viewRay);

            // An angle within 1e-7 of 0 or pi means the view ray is parallel to the axis, so no
            // closest point exists and the straight cursor-to-p distance is used instead.
            bool intersect = (Math.Abs(theta) < 1e-7 || (Math.Abs(Math.Abs(theta) - Math.PI)) < 1e-7);

            if (intersect)
            {
                z = (_cursorController.CursorPoint.Point.Distance(p));
            }
            else
            {
                // Otherwise, the point on the axis nearest the view ray is expressed in the active
                // coordinate and its Z taken as the height.
                z = TopoHelper.Closest(axis, viewRay).Key.Convert().Transformed(Consts.GlobalCoord, coord).Z();
            }

            Normalize2Tolerance(ref z);
            return z;
        }

        /// <summary>
        /// Returns how far p lies from the view ray through the given screen location.
        /// </summary>
        protected double GetSensitiveDistance(Point3D p, Point location)
        {
            var viewRay = _viewer.GetViewLine(location.X, location.Y);
            return viewRay.Distance(p.Convert());
        }


        /// <summary>
        /// Builds a local frame equal to the active one shifted along its own normal to the height
        /// of p: p is expressed in active coordinates, only its Z is kept, and the origin is
        /// translated to that point.
        /// </summary>
        protected void RegisterLocalCoordAt(Point3D p)
        {
            OCgp_Ax3 active = _cursorController.ActiveCoord;
            var translationVector = p.Convert().Transformed(Consts.GlobalCoord, active);
            translationVector = new OCgp_Pnt(0, 0, translationVector.Z())
                .Transformed(active, Consts.GlobalCoord);

            OCgp_Ax3 newCoordinate = active.Translated(active.Location(), translationVector);

            _cursorController.LocalCoord = newCoordinate;
        }

        /// <summary>
        /// Resets every piece of interaction state set up by Begin and RenderVisual; safe to call
        /// when _tmp is already null only as far as TryRemove accepts null.
        /// </summary>
        private void Close()
        {
            _cursorController.LocalCoord = null;
            _cursorController.DisableSnap();
            _interactiveController.End();
            ClickCounter = 0;
            _renderController.SetCursor(GCursors.Pointer);
            _renderController.TryRemove(_tmp);
            _tmp = null;
        }

        protected void RenderVisual(OCTopoDS_Shape shape, bool line = false)
        {
            // Each call replaces the previous preview, so only one preview is shown at a time.
            _renderController.TryRemove(_tmp);

            _tmp = new ShapeVisual(shape.ToShape(_stage))
                {
                    Color = line? Consts.LineDrawColor : Consts.DrawingColor,
                    Transparency = 0.3,
                    Zlayer = _zlayer,
                };

            _renderController.Show(_tmp, true);
            
        }

        /// <summary>
        /// Values smaller than the tolerance are pushed out to plus or minus the tolerance with
        /// their sign kept; zero becomes +_tolerance.
        /// </summary>
        protected void Normalize2Tolerance(ref double d)
        {
            if (Math.Abs(d) >= _tolerance)
            {
                return;
            }
            if (d < 0)
                d = -_tolerance;
            else
                d = _tolerance;
        }
    }
}
