/*
 * A base tool for changing one selected shape interactively. Begin takes the first selected shape,
 * turns on solid snapping and starts the base-point prompt. SubmitPoint accepts the first point,
 * hides the shape's visual and features, and calls Move, which rebuilds a translucent preview from
 * the subclass's CreateModifyShape. End turns the preview into a change set, either by
 * partitioning it with intersecting stage shapes or as a plain replacement, and runs it as a
 * command; Cancel shows the original again. Calls must come in the order Begin, SubmitPoint, then
 * End or Cancel, because End reads the _tmp and _visual that SubmitPoint and Move set.
 */
using Synevan.Shared;
using Synevan.Shared.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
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
    /// <summary>
    /// Subclasses supply the modified geometry through CreateModifyShape and may override the mouse
    /// and submit hooks; _basePoint being null means the tool is still waiting for its base point.
    /// </summary>
    public abstract class AbstractShapeModifyTool : ICreatorTool
    {
        private readonly AppContext _appContext;
        protected readonly CursorController _cursorController;
        protected readonly Controllers.IInteractiveController _interactiveController;
        private readonly CommandContext _commandContext;
        private readonly Stage _stage;
        private readonly SelectionController _selectionController;
        private readonly VisualShapeRender _render;
        private readonly FeatureRenderer _featureRender;

        /// <summary>
        /// The shape being changed, taken from the selection in Begin; its visual and the stage
        /// shapes are matched against it by equality.
        /// </summary>
        protected Shape _moving;
        /// <summary>
        /// Visual of _moving, hidden while the preview is shown; it stays null until SubmitPoint,
        /// and Cancel shows it again.
        /// </summary>
        private IInteractiveShapeVisual _visual;
        /// <summary>
        /// Current preview; its Shape supplies the new topology and features in End.
        /// </summary>
        private ShapeVisual _tmp;


        protected Point3D _basePoint;

        /// <summary>
        /// Called on every Move to build the candidate geometry, which is then converted to a Shape
        /// on the stage.
        /// </summary>
        protected abstract OCTopoDS_Shape CreateModifyShape();

        protected readonly Viewer3D _viewer;

        private Partitioner _partitioner;

        /// <summary>
        /// Helper objects shown through DisplayHelper; Close removes them from the viewer.
        /// </summary>
        protected List<OCAIS_InteractiveObject> _helperVisuals = new List<OCAIS_InteractiveObject>();

        public AbstractShapeModifyTool(IServiceLocator locator)
        {
            _appContext = locator.Resolve<AppContext>();
            _cursorController = locator.Resolve<CursorController>();
            _interactiveController = locator.Resolve<Controllers.IInteractiveController>();
            _commandContext = locator.Resolve<CommandContext>();
            _stage = locator.Resolve<Stage>();
            _selectionController = locator.Resolve<SelectionController>();
            _render = locator.Resolve<VisualShapeRender>();
            _featureRender = locator.Resolve<FeatureRenderer>();
            _viewer = locator.Resolve<Viewer3D>();

            _partitioner = locator.Resolve<Partitioner>();
        }


        public virtual void Begin()
        {
            // Guarantees that First() below finds a shape.
            Asserter.NotEmpty(_appContext.Selection, "Selection is empty");

            _moving = _appContext.Selection.Shapes().First();

            var visuals = _render.InteractiveShapes.ToArray();

            _cursorController.EnableSnap();
            // At this point snapping covers every interactive shape, including the one being
            // changed; SubmitPoint replaces this registration.
            _cursorController.RegisterSolidSnap(visuals, true, true, true);

            _interactiveController.Start();
            // Shows the concrete subclass name as the tool title.
            _interactiveController.Label1 = this.GetType().Name;
            _interactiveController.Label2 = "Base point";
        }

        public virtual void Move(MouseEventData e)
        {
            // No preview exists until a base point is set.
            if (_basePoint == null) return;

            // Drops the previous preview so that only one is ever shown; on the first call _tmp is
            // still null.
            _render.TryRemove(_tmp);

            // A new preview is built on each move at transparency 0.1 in layer L1, apart from
            // helpers in L2.
            _tmp = new ShapeVisual(CreateModifyShape().ToShape(_stage))
            {
                Color = Consts.NoMaterialColor,
                Transparency = 0.1,
                Zlayer = "L1"
            };

            _render.Show(_tmp);
        }

        public virtual void MouseDown(MouseEventData e)
        {

        }

        public virtual void MouseUp(MouseEventData e)
        {

        }

        private void Close()
        {
            ClearHelperVisuals();

            _cursorController.DisableSnap();

            _interactiveController.End();

            _render.TryRemove(_tmp);
            _tmp = null;

            _visual = null;
        }

        private void DrawBasePoint()
        {
        }

        private void ClearHelperVisuals()
        {
            foreach (var i in _helperVisuals) _viewer.Remove(i, false);
        }

        protected void DisplayHelper(OCAIS_InteractiveObject visual)
        {
            // Helpers get no specular light and go to layer L2, separate from the preview's L1.
            visual.ChangeSpecular(0);
            _viewer.Display(visual, false);
            _viewer.SetZLayer(visual, "L2");

            _helperVisuals.Add(visual);
        }

        protected void RemoveHelper(OCAIS_InteractiveObject visual)
        {
            _helperVisuals.Remove(visual);
            _viewer.Remove(visual, false);
        }

        public void Cancel()
        {
            // _visual is null when cancelled before a base point, so nothing is shown then.
            _visual?.Show();

            Close();

            // Restores the features that SubmitPoint removed from display.
            _featureRender.Render(_moving.Features);
            // Resetting lets a new base point be accepted.
            _basePoint = null;

            OnCancel?.Invoke(this, null);
        }

        public void End()
        {
            try
            {
                _featureRender.Render(_moving.Features);

                ShapeChangeSet change = null;

                // With automatic partitioning, the original features are first moved onto the
                // preview shape, then every stage shape other than the original whose bounds
                // intersect the preview is partitioned together with it.
                if (_appContext.AutomaticPartitioning)
                {
                    var features = FeatureHelper.MigrateFeatures(_moving, _tmp.Shape);
                    _tmp.Shape.Features.AddRange(features);

                    var parts = _stage
                        .Shapes
                        .Where(s => s != _visual.Shape && s.Topo.IsBoundIntersect(_tmp.Shape.Topo))
                        .ToList();


                    //add the modified shape into the list
                    parts.Add(_tmp.Shape);

                    change = _partitioner.Partition(parts);


                    // The original shape is taken out of the partition result, because the preview
                    // replaces it.
                    change?.Remove(_visual.Shape);
                }

                // When partitioning is off or produced no change set, the original is simply
                // replaced by a new shape built from the preview topology, with features migrated
                // by index.
                if (change == null)
                {
                    var s = new Shape(_tmp.Shape.Topo, _stage);

                    change = new ShapeChangeSet()
                    {
                        NewShape = s,
                        NewFeatures = FeatureHelper.MigrateFeatures(_visual.Shape, s),
                        OldShape = _visual.Shape
                    };
                }

                // The preview and helpers are cleared before the command runs.
                Close();

                _commandContext.ExecuteAll(Cmd.Change(change));
            }
            catch
            {
                // A failure restores the original and rethrows; the finally block still raises
                // OnFinish, so in that case both OnCancel and OnFinish fire.
                Cancel();
                throw;
            }
            finally
            {
                OnFinish?.Invoke(this, null);

            }

        }
        public EventHandler OnFinish { get; set; }
        public EventHandler OnCancel { get; set; }
        public void SubmitNumber(int n)
        {

        }

        public virtual void SubmitDimension(double d)
        {
        }

        public virtual void Click(MouseEventData e)
        {
        }

        public virtual void SubmitPoint(Point3D p)
        {
            // Only the first submitted point counts.
            if (_basePoint != null) return;

            _basePoint = p;

            // Snapping is re-registered without the shape being changed, so the cursor cannot snap
            // to geometry that is about to be replaced.
            var vs = _render.InteractiveShapes.Where(i => i.Shape != _moving).ToArray();

            _cursorController.Clean();
            _cursorController.RegisterSolidSnap(vs, true, true, true);

            _selectionController.ClearSelection();

            // First throws if no interactive visual belongs to _moving.
            _visual = _render.InteractiveShapes.First(s => s.Shape == this._moving);

            _visual.Hide();

            _featureRender.Remove(_moving.Features);

            DrawBasePoint();

            // Builds the first preview at once; the base Move ignores its argument.
            this.Move(null);
        }
    
        /// <summary>
        /// Builds a line through p along the active coordinate direction and the view ray at the
        /// screen location, takes the Key point of their closest pair, and returns its Z in the
        /// active coordinate system.
        /// </summary>
        protected double GetSensitiveZ(Point3D p, System.Drawing.Point location)
        {
            var line = new OCgp_Lin(p.Convert(), _cursorController.ActiveCoord.Direction());
            var lin2 = _viewer.GetViewLine(location.X, location.Y);

            var pair = TopoHelper.Closest(line, lin2);

            return pair.Key.Convert().Transformed(Consts.GlobalCoord, _cursorController.ActiveCoord).Z();
        }

        /// <summary>
        /// Pushes values smaller in magnitude than _tolerance out to ±_tolerance and keeps their
        /// sign: -0.03 becomes -0.1, 0.05 becomes 0.1, 0 becomes 0.1, and 0.2 stays as it is.
        /// </summary>
        protected void Normalize2Tolerance(ref double d)
        {
            if (Math.Abs(d) >= _tolerance) return;

            if (d < 0)
                d = -_tolerance;
            else
                d = _tolerance;
        }

        private double _tolerance = 0.1;

    }
}
