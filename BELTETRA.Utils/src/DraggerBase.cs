using System;
using VelreNex;
using System.Windows.Forms;

namespace BELTETRA.Utils
{
	/// <summary>
	/// Base class for model draggers. Connects the dragger to the view visualization model
	/// </summary>
	public class DraggerBase : IDisposable
	{
		#region Constructors
		/// <summary>
		/// Constructor, connects the dragger to the view
		/// </summary>
		/// <param name="view">View</param>
		public DraggerBase(View3D view)
		{
			_view = view;
			_visualizer = new ObjectVisualizer(view);
			// One tooltip handler per view serves every dragger, keyed by the DraggerBase type.
			// Only the first dragger created on that view registers it.
			if (!(_visualizer.View.TooltipItems.HasTooltip(typeof(DraggerBase))))
				_visualizer.View.TooltipItems.RegisterToolTip(typeof(DraggerBase), new TooltipForDragger());
		}
		/// <summary>
		/// The base never reports a selection, so a plain DraggerBase never starts dragging.
		/// Subclasses override this.
		/// </summary>
		protected virtual bool IsDraggerSelected()
		{
			return false;
		}
		#endregion
		#region Events
		/// <summary>
		/// Called when dragging is started
		/// </summary>
		public event EventHandler StartDragging;

		/// <summary>
		/// Called when dragging moving, i.e. on every mouse-move
		/// </summary>
		public event EventHandler DuringDragging;

		/// <summary>
		/// Called when dragging is completed
		/// </summary>
		public event EventHandler EndDragging;
		#endregion Events
		#region Properties
		string _tootipText = "Plane dragger ";
		string _tootipCaption = "Drag plane to set position";
		/// <summary>
		/// MouseTooltipClient implementation
		/// </summary>
		public virtual string TootipText
		{
			get { return _tootipText; }
			set { _tootipText = value; }
		}
		/// <summary>
		/// MouseTooltipClient implementation
		/// </summary>
		public virtual string TootipCaption
		{
			get { return _tootipCaption; }
			set { _tootipCaption = value; }
		}
		/// <summary>
		/// Client-defined value to use for client purpose
		/// </summary>
		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}
		object _tag;
		/// <summary>
		/// Specifies wether dragging is allowed. Subclass must override to, e.g. only consider non-zero shapes etc.
		/// </summary>
		/// <returns>True to allow dragging, false to avoid</returns>
		protected virtual bool CanDrag()
		{
			return true;
		}
		/// <summary>
		/// Returns the ObjectVisualizer 
		/// </summary>
		public ObjectVisualizer Visualizer
		{
			get { return _visualizer; }
		}
		/// <summary>
		/// Returns the view
		/// </summary>
		public View3D View
		{
			get { return _view; }
		}
		/// <summary>
		/// Mouse move, called by view
		/// </summary>
		/// <param name="param">future use</param>
		public virtual void OnViewMouseMove(MouseListenerParams param)
		{
			if (IsDragging)
			{
				// Claiming the move while dragging stops DraggerList from passing it to later
				// draggers.
				param.Handled = true;
				OnDuringDragging(this);
			}
			else
			{
				// When not dragging, the cursor shows a hand over a selected dragger, and the
				// event stays unclaimed so the other draggers still see it.
				System.Windows.Forms.Cursor.Current = IsDraggerSelected() ? System.Windows.Forms.Cursors.Hand : System.Windows.Forms.Cursors.Default;
				param.Handled = false;
			}
		}

		/// <summary>
		/// Gets indication wether currently dragging
		/// </summary>
		public virtual bool IsDragging
		{
			get { return _isDragging; }
			set { _isDragging = value; }
		}
		bool _isDragging;

		/// <summary>
		/// Called when start dragging. 
		/// </summary>
		/// <param name="d">The dragger sending the event, same as this</param>
		protected virtual void OnStartDragging(DraggerBase d)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
			if (StartDragging != null)
			{
				StartDragging.Invoke(d, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Mouse down, called by view
		/// </summary>
		/// <param name="param">future use</param>
		public virtual void OnViewMouseDown(MouseListenerParams param)
		{
			param.Handled = false;
			// A dragger that is already dragging ignores another press. Only the selected dragger
			// starts, and claiming the event keeps the rest of the list from starting as well.
			if (CanDrag() && !IsDragging)
			{
				IsDragging = IsDraggerSelected();
				if (IsDragging)
				{
					param.Handled = true;
					OnStartDragging(this);
				}
			}
		}
		/// <summary>
		/// Mouse up, called by view
		/// </summary>
		/// <param name="param">future use</param>
		public virtual void OnViewMouseUp(MouseListenerParams param)
		{
			param.Handled = false;
			if (IsDragging)
			{
				param.Handled = true;
				// The flag is cleared before EndDragging fires, so handlers see the dragger as
				// idle even if they dispose it.
				IsDragging = false;
				OnEndDragging(this);
			}
		}
		/// <summary>
		/// Called when mouse is released after having been pressed down while hovering the dragger
		/// </summary>
		/// <param name="d">Dragger sending the notification</param>
		protected virtual void OnEndDragging(DraggerBase d)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			if (EndDragging != null)
			{
				EndDragging.Invoke(d, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Called when mouse is dragged while active
		/// </summary>
		/// <param name="d">Dragger sending the notification</param>
		protected virtual void OnDuringDragging(DraggerBase d)
		{
			if (DuringDragging != null)
			{
				DuringDragging.Invoke(d, EventArgs.Empty);
			}
		}
		#endregion
		#region IView3DVisulizationModel Members

		public virtual void UpdateView()
		{
		}
		#endregion
		/// <summary>
		/// Unpopulate, remove visible nodes
		/// </summary>
		public virtual void Dispose()
		{
			// The null check makes a second Dispose a no-op. Clearing the events drops references
			// to subscribers, and View and Visualizer return null afterwards.
			if (_visualizer != null)
			{
				this.DuringDragging = null;
				EndDragging = null;
				StartDragging = null;
				_visualizer.Dispose();
				_view = null;
				_visualizer = null;
			}
		}
		#region Hide/Show
		/// <summary>
		/// Hide dragger
		/// </summary>
		public virtual void Hide()
		{
			Visualizer.RootNode.Hide();
		}
		/// <summary>
		/// Show dragger
		/// </summary>
		public virtual void Show()
		{
			Visualizer.RootNode.Show();
		}
		#endregion

		#region Private fields and types
		private ObjectVisualizer _visualizer;
		private View3D _view;
		#endregion Private fields and types
		#region Tooltips
		/// <summary>
		/// Class used for tooltips for draggers, applies to all DraggerBase objects
		/// </summary>
		public class TooltipForDragger : ITooltipForView
		{
			public string GetTooltipCaption(object obj)
			{
				// obj must be a DraggerBase, the type this handler is registered for.
				return (obj as DraggerBase).TootipCaption;
			}

			public string GetTooltipText(object obj)
			{
				return (obj as DraggerBase).TootipText;
			}
		}
		#endregion Tooltips
	}

}
