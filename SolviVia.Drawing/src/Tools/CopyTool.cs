using SolviVia.Drawing.Common;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using SolviVia.Model.Geometry;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SolviVia.Drawing.Tools
{
    /// <summary>
    /// Tool for copying the selected shapes to the clipboard and starting the paste tool.
    /// </summary>
    public class CopyTool : ICreatorTool
    {
        private readonly CursorController _cursorController;
        private IInteractiveController _interactiveController;
        private AppContext _appContext;
        private readonly ToolManager _toolManager;
        readonly SelectionController _selectionController;
        readonly VisualShapeRender _render;

        public CopyTool(Synevan.Shared.IServiceLocator locator)
        {
            _appContext = locator.Resolve<AppContext>();
            _cursorController = locator.Resolve<CursorController>();
            _interactiveController = locator.Resolve<IInteractiveController>();
            _toolManager = locator.Resolve<ToolManager>();
            _selectionController = locator.Resolve<SelectionController>();
            _render = locator.Resolve<VisualShapeRender>();
        }

        /// <summary>
        /// Begin this tool,
        /// Setting cursor context, enable snap etc...
        /// </summary>
        public void Begin()
        {
            _interactiveController.Start();
            _interactiveController.Label1 = "Copy";
            _interactiveController.Label2 = "Base point";

            _cursorController.EnableSnap();
            // Snapping to the displayed shapes lets the base point land on existing geometry.
            _cursorController.RegisterSolidSnap(_render.InteractiveShapes, true, true, true);
        }


        /// <summary>
        /// Called when mouse move
        /// </summary>
        /// <param name="e"></param>
        public void Move(MouseEventData e)
        {
        }


        /// <summary>
        /// Mouse click event handler
        /// </summary>
        /// <param name="e"></param>
        public void Click(MouseEventData e)
        {
            End();
        }


        /// <summary>
        /// Handle cancel tool
        /// </summary>
        public void Cancel()
        {
            Close();
            if (OnCancel != null)
                OnCancel(this, null);
        }


        void Close()
        {
            _cursorController.DisableSnap();
            _interactiveController.End();
        }

        /// <summary>
        /// Handle finish tool, copy the selection to the clipboard and start pasting
        /// </summary>
        public void End()
        {
            // Close runs first, which ends the interactive session. The base point is then read
            // from the controller's Point.
            Close();
            _appContext.ClipboardData = new ClipboardData
            {
                Items = MakeCopy(),
                BasePoint = _interactiveController.Point
            };
            // The selection is cleared before PasteTool starts, so the pasted copies are not mixed
            // with the originals.
            _selectionController.ClearSelection(true);
            _toolManager.BeginTool<PasteTool>(false);
        }

        /// <summary>
        /// Each copy is a new Shape on the same topology and stage, and its features are cloned
        /// onto it. Features keep their own sub-topology.
        /// </summary>
        SolviVia.Model.Geometry.Shape[] MakeCopy()
        {
            return _appContext.Selection.Shapes().Select(s =>
            {
                var shape = new Shape(s.Topo, s.Stage);
                shape.Features.AddRange(s.Features.Select(f => f.Clone(shape, f.Topo)));
                return shape;
            }).ToArray();
        }

        /// <summary>
        /// End event
        /// </summary>
        public EventHandler OnFinish { get; set; }

        /// <summary>
        /// Cancel event
        /// </summary>
        public EventHandler OnCancel { get; set; }

        public void SubmitNumber(int d)
        {
        }

        public void SubmitDimension(double d)
        {
        }

        /// <summary>
        /// Submitting a point confirms the base point and finishes the copy, the same as a click.
        /// </summary>
        public void SubmitPoint(SolviVia.Common.Point3D p)
        {
            End();
        }


        /// <summary>
        /// Do nothing
        /// </summary>
        /// <param name="e"></param>
        public virtual void MouseDown(MouseEventData e)
        {
        }

        /// <summary>
        /// Do nothing
        /// </summary>
        /// <param name="e"></param>
        public virtual void MouseUp(MouseEventData e)
        {
        }
    }
}
