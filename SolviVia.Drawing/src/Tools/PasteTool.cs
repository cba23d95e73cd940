/*
 * Pastes the first clipboard shape as a translucent preview that follows the interactive point,
 * and commits it as a new shape on a click or a submitted point. On each move the preview is
 * rebuilt by translating the copied topology from the clipboard base point to the current point.
 * When automatic partitioning is on, the copy is partitioned together with the overlapping stage
 * shapes; otherwise it is added as it is. Close removes snapping, the interactive session and the
 * preview, both after a commit and on cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Shared.Utilities;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Utils;
using SolviVia.Drawing.Visuals;
using SolviVia.Model;
using SolviVia.Model.Extensions;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Tools
{
    public class PasteTool : ICreatorTool
    {
        private readonly AppContext _appContext;
        private readonly CursorController _cursorController;
        private readonly IInteractiveController _interactiveController;
        private readonly CommandContext _commandContext;
        private readonly Stage _stage;
        private readonly VisualShapeRender _render;
        private readonly Partitioner _partitioner;
        private Shape _copying;
        private Point3D _basePoint;
        private ShapeVisual _tmp;

        public PasteTool(Synevan.Shared.IServiceLocator locator)
        {
            _appContext = locator.Resolve<AppContext>();
            _cursorController = locator.Resolve<CursorController>();
            _interactiveController = locator.Resolve<IInteractiveController>();
            _commandContext = locator.Resolve<CommandContext>();
            _stage = locator.Resolve<Stage>();
            _render = locator.Resolve<VisualShapeRender>();
            _partitioner = locator.Resolve<Partitioner>();
        }

        public void Begin()
        {
            // Only the first clipboard item is pasted. The assert stops the tool when there is no
            // clipboard data.
            Asserter.NotNull(_appContext.ClipboardData, "No clipboard data");
            _copying = _appContext.ClipboardData.Items.First();
            _basePoint = _appContext.ClipboardData.BasePoint;
            _cursorController.EnableSnap();
            _interactiveController.Start();
            _interactiveController.Label1 = "Paste";

            _cursorController.EnableSnap();
            _cursorController.RegisterSolidSnap(_render.InteractiveShapes, true, true, true);
            Draw(_basePoint, _interactiveController.Point);
        }

        public void Move(MouseEventData e)
        {
            // The mouse data is not read; the preview follows the interactive controller's point.
            Draw(_basePoint, _interactiveController.Point);
        }

        private void Draw(Point3D p1, Point3D p2)
        {
            // The previous preview is removed first so only one copy is shown; on the first call
            // _tmp is still null.
            _render.TryRemove(_tmp);
            // The copy is translated by the vector from p1 to p2: base point (0,0,0) and point
            // (10,5,0) shift it by 10 along X and 5 along Y.
            _tmp = new ShapeVisual(TopoHelper.Translate(_copying.Topo, p1, p2).ToShape(_stage))
            {
                Color = Consts.NoMaterialColor,
                Transparency = 0.1,
                Zlayer = "L1"
            };
            _render.Show(_tmp, true);
        }

        #region ITool

        public void Click(MouseEventData e)
        {
            End();
        }

        public void Cancel()
        {
            Close();
            OnCancel?.Invoke(this, null);
        }

        public void End()
        {
            try
            {
                // When automatic partitioning is off, the pasted shape is committed without
                // partitioning.
                if (_appContext.AutomaticPartitioning)
                {
                    var drops = new[] {_tmp.Shape};
                    // The candidates are the stage shapes whose bounds intersect the preview, plus
                    // the preview itself. This is only a bounds test, so a candidate need not
                    // actually overlap the copy.
                    var merging = _stage.Shapes.Where(s => s.Topo.IsBoundIntersect(_tmp.Shape.Topo))
                        .Concat(drops).ToList();
                    var features = _copying.MigrateFeatures(_tmp.Shape);
                    ((List<D3Feature>) _tmp.Shape.Features).AddRange(features); // for partition,but cannot save back to _copying
                    var changes = _partitioner.Partition(merging);
                    if (changes != null)
                    {
                        changes.KeepOldExcept(drops);
                    }
                    else
                    {
                        // NO INTERSECTION!
                        var shape = new Shape(_tmp.Shape.Topo, _stage);
                        // In this branch and in the non-partitioning one, a new Shape is built
                        // from the preview's topology and the clipboard features are migrated onto
                        // it, so the preview shape itself is not committed.
                        changes = new ShapeChangeSet {NewShape = shape, NewFeatures = _copying.MigrateFeatures(shape)};
                    }


                    _commandContext.ExecuteAll(Cmd.Change(changes));
                }
                else
                {
                    var shape = new Shape(_tmp.Shape.Topo, _stage);
                    var changes = new ShapeChangeSet {NewShape = shape, NewFeatures = _copying.MigrateFeatures(shape)};
                    _commandContext.ExecuteAll(Cmd.Change(changes));
                }

                Close();
            }
            catch
            {
                // On failure, Cancel closes the tool and raises OnCancel, and the exception is
                // rethrown. The finally block still raises OnFinish, so listeners receive both
                // events.
                Cancel();
                throw;
            }
            finally
            {
                OnFinish?.Invoke(this, null);
            }
        }

        private void Close()
        {
            _cursorController.DisableSnap();
            _interactiveController.End();
            _render.TryRemove(_tmp);
            _tmp = null;
            _basePoint = null;
        }

        public EventHandler OnFinish { get; set; }
        public EventHandler OnCancel { get; set; }

        #endregion

        #region IInputTool

        /// <summary>
        /// Typed numbers and dimensions are ignored; only a point or a click places the copy.
        /// </summary>
        public void SubmitNumber(int n)
        {
        }

        public void SubmitDimension(double d)
        {
        }

        public void SubmitPoint(Point3D p)
        {
            // The submitted point is not used; End commits the preview already drawn at the last
            // interactive point.
            End();
        }

        public virtual void MouseDown(MouseEventData e)
        {
        }

        public virtual void MouseUp(MouseEventData e)
        {
        }

        #endregion
    }
}
