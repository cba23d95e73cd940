/*
 * Routes mouse and key input from the 3D viewer and the result viewer to the interaction
 * controllers. Viewer3D events are first converted to MouseEventData carrying the current cursor
 * point, while result viewer events already arrive in that form. A mouse-down records the time,
 * and a release within 300 ms is also handled as a click. Pan, rotate, the active tool, hover
 * highlighting and box selection are checked in a fixed priority, and picking runs under one lock.
 * The constructor also configures the viewer's interactive context, grid, z-layers and initial
 * rotation.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolviVia.Common;
using SolviVia.Common.Interfaces;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Results;
using SolviVia.Drawing.Tools;
using SolviVia.Drawing.Visuals;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing;
using SolviVia.Common;
using Synevan.Shared;
using SolviVia.Model.Interfaces;
using Synevan.Data;
using SolviVia.Drawing.Commands;
using Synevan;
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Controllers {
	public class Viewer3DPresenter {
		private readonly IMessenger _messenger;

		private readonly SelectionController _selectionController;
		private readonly PanController _panController;
		private readonly CursorController _cursorController;
		private readonly IInteractiveController _interactiveController;
		private readonly ElementPicker _elementPicker;
		private readonly HilightController _hilightController;
		private readonly IContextMenuController _contextMenuController;
		private readonly Viewer3D _viewer;
		private readonly VtkResultViewer _resultViewer;
		/// <summary>
		/// Resolved on every use against the project's active stage, so each call reaches the tool
		/// manager of whichever stage is active at that moment.
		/// </summary>
		private readonly Func<ToolManager> _toolManager;
		private readonly IRotateController _rotateController;
		/// <summary>
		/// Set in MouseDown and compared in MouseUp to tell a click from a longer press.
		/// </summary>
		private DateTime _downTime;
		private object _lockMouse = new object();
		private readonly IProjectManager _projectManager;
		private BoxSelectioner _boxSelectioner;

		/// <summary>
		/// Last location handled by MouseMove, used to drop repeated moves at the same point.
		/// </summary>
		private Point _movePoint = Point.Empty;

		#region Constructor

		public Viewer3DPresenter(IServiceLocator locator) {
			_resultViewer = locator.Resolve<VtkResultViewer>();

			_viewer = locator.Resolve<Viewer3D>();

			this._viewer.MouseDown += (s, e) => this.MouseDown(this.CreateMouseEventData(e));
			this._viewer.MouseMove += (s, e) => this.MouseMove(this.CreateMouseEventData(e));
			this._viewer.MouseUp += (s, e) => this.MouseUp(this.CreateMouseEventData(e));
			this._viewer.PreviewKeyDown += KeyDown;

			_viewer.View.StartRotation(0, 0);
			_viewer.View.Rotation(0, -20);

			// The handler reads _messenger when a zoom happens, not when it subscribes, so the
			// field is assigned further down the constructor.
			_viewer.OnZoom += (s, a) => {
				_messenger.Broadcast("OnZoom", _viewer.ZoomFactor);
			};

			_viewer.Context.SetAutomaticHilight(false);
			_viewer.Context.SetAutoActivateSelection(true);
			_viewer.Context.SetToHilightSelected(false);
			_viewer.Context.DefaultDrawer().SetUnFreeBoundaryDraw(false);
			_viewer.Context.DefaultDrawer().SetIsoOnPlane(false);
			_viewer.Viewer.Grid().Deactivate();
			_viewer.CreateZLayer(new[] { "L0", "L1", "L2" });

			this._resultViewer.OnMouseDown += (s, e) => MouseDown(e);
			this._resultViewer.OnMouseUp += (s, e) => MouseUp(e);
			this._resultViewer.OnMouseMove += (s, e) => MouseMove(e);

			this._messenger = locator.Resolve<IMessenger>();

			_selectionController = locator.Resolve<SelectionController>();

			_panController = locator.Resolve<PanController>();

			_cursorController = locator.Resolve<CursorController>();

			_interactiveController = locator.Resolve<IInteractiveController>();

			_elementPicker = locator.Resolve<ElementPicker>();

			_hilightController = locator.Resolve<HilightController>();

			_contextMenuController = locator.Resolve<IContextMenuController>();

			_projectManager = locator.Resolve<IProjectManager>();

			_toolManager = () => locator.Resolve<ToolManager>(locator.Resolve<IProjectManager>().ActiveStage);

			var cameraController = locator.Resolve<CameraController>();

			// The boolean Azimuth setting chooses between the azimuth/elevation controller and
			// RotateController.
			_rotateController = locator.Resolve<ISettingService>().Get<bool>("Azimuth")
				? new AzimuthElevationRotateController(cameraController)
				: (IRotateController)new RotateController(_viewer, cameraController);

			_boxSelectioner = new BoxSelectioner(locator.Resolve<AppContext>(), locator.Resolve<VisualShapeRender>(), locator.Resolve<SelectionController>(), _viewer);
		}

		private void KeyDown(object sender, PreviewKeyDownEventArgs e) {
			if (e.KeyCode == Keys.Escape) {
				_toolManager().CancelTool();
			}
		}

		public bool IsCursorInside() {
			// Control.MousePosition is in screen coordinates, so it is converted to client
			// coordinates before testing against the client rectangle.
			var p = _viewer.PointToClient(Control.MousePosition);
			return _viewer.ClientRectangle.Contains(p);
		}

		#endregion

		#region Mouse events

		void MouseUp(MouseEventData e) {
			if (_rotateController.Active) {
				_rotateController.Stop();
			}

			if (_panController.Active) {
				_panController.Stop(e);
			}

			// A release within 300 ms of the press counts as a click, however far the mouse moved
			// in between, and the tool and box selection still get their MouseUp afterwards.
			if (DateTime.Now - _downTime < TimeSpan.FromMilliseconds(300)) {
				Click(e);
			}

			if (_toolManager().HasActiveTool) {
				_toolManager().MouseUp(e);
			}
			_boxSelectioner.MouseUp(e);
		}

		private void Click(MouseEventData mevent) {
			// Clicks in the result viewer only broadcast Click_Empty_Area and skip picking and
			// selection.
			if (_resultViewer.Equals(mevent.Sender)) {
				_messenger.Broadcast("Click_Empty_Area", null);
				return;
			}

			lock (_lockMouse) {
				_viewer.Viewer.Grid().Deactivate();
				// Picks at the click position before the tool or the selection controller handles
				// the click.
				_elementPicker.Pick(mevent.X, mevent.Y);

				if (_toolManager().HasActiveTool) {
					_toolManager().Click(mevent);
				}
				else if (mevent.Button.HasFlag(MouseButtons.Left) || mevent.Button.HasFlag(MouseButtons.Right)) {
					_selectionController.HandleClick(mevent);
					_viewer.Redraw();
				}

				// Only a right click with no other button also opens the context menu, after any
				// tool or selection handling above.
				if (mevent.Button == MouseButtons.Right) {
					_contextMenuController.RightClick(mevent);
				}
				_viewer.Viewer.Grid().Activate();
			}
		}

		MouseEventData CreateMouseEventData(MouseEventArgs e) {
			// Point3D is null when the cursor controller has no cursor point.
			return new MouseEventData {
				Sender = _viewer,
				Point3D = _cursorController.CursorPoint?.Point,
				Location = e.Location,
				ScreenLocation = _viewer.PointToScreen(e.Location),
				Button = e.Button
			};
		}

		private bool CanPick {
			get { return !_panController.Active && !_rotateController.Active; }
		}

		private void MouseMove(MouseEventData evt) {
			if (_projectManager.ActiveProject == null) {
				return;
			}

			lock (_lockMouse) {
				_viewer.Viewer.Grid().Deactivate();
				// Picking is skipped while panning or rotating.
				if (CanPick) {
					_elementPicker.Pick(evt.X, evt.Y);
				}

				//Avoid invoking move command consequitively with same args
				var p = evt.Location;
				if (p == _movePoint) {
					return;
				}
				_movePoint = p;

				_cursorController.MouseMove(evt);

				// The interactive controller is updated independently of the pan, rotate and tool
				// chain below.
				if (_interactiveController.Active) {
					_interactiveController.Move(evt);
					_interactiveController.Update();
				}

				// Only one of these runs per move, in this order: pan, rotate, active tool, hover
				// highlight when no button is pressed, and box selection when the left button is
				// held.
				if (_panController.Active) {
					_panController.Move(evt);
				}
				else if (_rotateController.Active) {
					_rotateController.Rotate(evt);
				}
				else if (_toolManager().HasActiveTool) {
					_toolManager().Move(evt);
					_viewer.Redraw(); //trigger redraw
				}
				else if (evt.Button == MouseButtons.None) {
					_hilightController.OnMove();
				}
				else if (evt.Button == MouseButtons.Left) {
					_boxSelectioner.MouseMove(evt);
				}
				_viewer.Viewer.Grid().Activate();
			}
		}

		void MouseDown(MouseEventData e) {
			_viewer.Focus();

			_downTime = DateTime.Now;

			_messenger.Broadcast("viewer_mousedown", null);
			// ModifierKeys must equal the modifier exactly, so Shift+Ctrl with the left button
			// starts neither pan nor rotate and falls through to the later branches.
			if (Control.ModifierKeys == Keys.Shift && e.Button == MouseButtons.Left) {
				_panController.Start(e);
			}
			else if (e.Button == MouseButtons.Middle || (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control)) {
				_rotateController.Start(e);
			}
			else if (_toolManager().HasActiveTool) {
				_toolManager().MouseDown(e);
			}
			else {
				// With no pan, rotate or tool, this picks under the cursor and starts a possible
				// box selection.
				_viewer.Viewer.Grid().Deactivate();
				_elementPicker.Pick(e.X, e.Y);
				_viewer.Viewer.Grid().Activate();
				_boxSelectioner.MouseDown(e);
			}
		}

		private bool HoveringPart() {
			if (_elementPicker.LastItems.IsNullOrEmpty()) {
				return false;
			}
			return !_elementPicker.LastItems.First().IsSolid;
		}

		public void HideGrid() {
			_viewer.Grid.Visible = false;
			_viewer.Redraw();
		}

		public void ShowGrid() {
			_viewer.Grid.Visible = true;
			_viewer.Redraw();
		}

		/// <summary>
		/// Projects a world point into the 3D viewer's screen coordinates.
		/// </summary>
		public Point ToScreenPoint(Point3D point) {
			return point.ToScreenPoint(this._viewer);
		}
		#endregion
	}
}
