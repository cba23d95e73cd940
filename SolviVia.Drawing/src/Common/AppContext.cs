/*
 * Holds the session state shared by the drawing layer: clipboard contents, current selection,
 * which kinds of element can be selected, snapping modes and whether results are shown. Each
 * mutable setting is a property whose setter stores the new value and raises its matching
 * On...Changed event only when the value really changes, so listeners hear about each change once.
 * The constructor publishes the instance through the static Singleton field. SelectionItem wraps a
 * picked visual and its id. It derives from the visual's concrete type the selection kind and the
 * Shape that the visual belongs to.
 */
using System;
using SolviVia.Model.Geometry;
using SolviVia.Model.Interfaces;
using Synevan.Shared;

using Synevan;
using SolviVia.Drawing.Visuals;
using VelreNex;

namespace SolviVia.Drawing.Common {
	public class AppContext : IAppContext {

		private readonly IServiceLocator _locator;
		/// <summary>
		/// Set by the constructor, so it refers to the most recently constructed instance and stays
		/// null until one has been created.
		/// </summary>
		public static AppContext Singleton;
		private ClipboardData _clipboardData;
		private SelectionItem[] _selection = new SelectionItem[0];
		/// <summary>
		/// By default every selection kind is enabled and snapping uses both the grid and shapes;
		/// the modes are combined as bit flags with |.
		/// </summary>
		private SelectMode _selectMode = SelectMode.Composition | SelectMode.Vertex | SelectMode.Edge | SelectMode.Face;
		private SnapMode _snapMode = SnapMode.Grid | SnapMode.Shapes;
		
		public AppContext(IServiceLocator locator, IAppInfo appInfo) {
			_locator = locator;
			Singleton = this;
			SessionId = Guid.NewGuid();
			StartupDate = DateTime.Now;
			AppInfo = appInfo;
		}

		public System.Guid SessionId { get; set; }
		public System.DateTime StartupDate { get; set; }

		public IServiceLocator Locator {
			get {
				return _locator;
			}
		}

		public ClipboardData ClipboardData {
			get { return _clipboardData; }
			set {
				if (_clipboardData == value) {
					return;
				}
				_clipboardData = value;
				if (OnClipboardChanged != null) {
					OnClipboardChanged(this);
				}
			}
		}

		public bool AutomaticPartitioning { get; set; } = true;

		public bool ShowGrid { get; set; } = true;

		public SelectionItem[] Selection {
			get { return _selection; }
			set {
				if (_selection == value) {
					return;
				}

				// Null and an empty array count as the same selection, so replacing one with the
				// other raises no OnSelectionChanged.
				if (_selection.IsNullOrEmpty() && value.IsNullOrEmpty()) {
					return;
				}

				_selection = value;
				if (OnSelectionChanged != null) {
					OnSelectionChanged(this);
				}
			}
		}

		public SelectMode SelectMode {
			get { return _selectMode; }
			set {
				if (_selectMode == value) {
					return;
				}
				_selectMode = value;
				if (OnSelectModeChanged != null) {
					OnSelectModeChanged(this);
				}
			}
		}

		public SnapMode SnapMode {
			get { return _snapMode; }
			set {
				if (_snapMode == value) {
					return;
				}
				_snapMode = value;
				if (OnSnapModeChanged != null) {
					OnSnapModeChanged(this);
				}
			}
		}

		/// <summary>
		/// Writes the backing fields directly rather than through the setters, so neither
		/// OnClipboardChanged nor OnSelectionChanged is raised.
		/// </summary>
		public void ClearContextData() {
			_clipboardData = null;
			_selection = new SelectionItem[0];
		}

		private bool _isShowingResult;
		public bool IsShowingResult {
			get { return _isShowingResult; }
			set {
				if (_isShowingResult == value) {
					return;
				}
				_isShowingResult = value;

				if (OnShowingResultChanged != null) {
					OnShowingResultChanged(this);
				}

			}
		}
		public IAppInfo AppInfo { get; private set; }

		public event SolviVia.Model.Common.EventHandler OnSelectionChanged;
		public event SolviVia.Model.Common.EventHandler OnClipboardChanged;
		public event SolviVia.Model.Common.EventHandler OnSelectModeChanged;
		public event SolviVia.Model.Common.EventHandler OnSnapModeChanged;
		public event SolviVia.Model.Common.EventHandler OnLanguageChanged;

		public event SolviVia.Model.Common.EventHandler OnShowingResultChanged;
	}

	public class SelectionItem {
		private int _id;
		public SelectionItem(IVisual visual, int id) {
			this.Visual = visual;
			this._id = id;
		}
		public int Id {
			get { return this._id; }
		}
		public SelectMode Kind {
			get {

				// The checks run face, edge, vertex in that order, and any other visual counts as
				// a whole composition.
				if (Visual is VisualFace) {
					return SelectMode.Face;
				}
				else if (Visual is VisualEdge) {
					return SelectMode.Edge;
				}
				else if (Visual is VisualVertex) {
					return SelectMode.Vertex;
				}

				return SelectMode.Composition;
			}
		}

		public IVisual Visual { get; private set; }

		public OCTopoDS_Shape Topo {
			get { return Visual.Topo; }
		}

		public Shape Shape {
			get {

				// A VisualElement takes the Shape of its Parent; any other visual must implement
				// IShapeVisual, or the cast throws InvalidCastException.
				if (Visual is VisualElement) {
					return ((VisualElement)Visual).Parent.Shape;
				}
				return ((IShapeVisual)Visual).Shape;
			}
		}

		public bool IsEntireShape {
			get { return Topo.IsPartner(Shape.Topo); }
		}
	}

}
