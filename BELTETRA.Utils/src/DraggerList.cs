namespace BELTETRA.Utils
{
	using System.Collections;
	using System.Collections.Generic;
	using VelreNex;
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Container for draggers
	/// </summary>
	public class DraggerList : IDisposable, IEnumerable<DraggerBase>
	{
		#region IDisposable Members

		public void Dispose()
		{
			// The null check makes repeated Dispose calls a no-op.
			if (_draggers != null)
			{
				ClearAndDisposeAllDraggers();
				_draggers = null;
			}
		}
		/// <summary>
		/// Remove all 
		/// </summary>
		public void ClearAndDisposeAllDraggers()
		{
			// Removes from the front on each pass instead of using foreach. The list shrinks
			// during disposal, and changing a List<T> under foreach throws.
			while (_draggers.Count > 0)
			{
				RemoveAndDisposeDragger(_draggers[0]);
			}
		}
		/// <summary>
		/// Add dragger to set. Dragger is disposed when container is disposed
		/// </summary>
		/// <param name="d">Dragger</param>
		public void AddDragger(DraggerBase d)
		{
			// Duplicates are ignored, so a dragger is held, and later disposed, only once.
			if (!(_draggers.Contains(d)))
			{
				_draggers.Add(d);
			}
		}
		/// <summary>
		/// Mouse down, called by view
		/// </summary>
		/// <param name="param">future use</param>
		public void OnViewMouseDown(MouseListenerParams param)
		{
			// Draggers are tried in insertion order, and the first one that sets Handled ends the
			// loop. Later draggers do not see the event.
			foreach (var d in _draggers)
			{
				d.OnViewMouseDown(param);
				if (param.Handled)
				{
					return;
				}
			}
		}
		/// <summary>
		/// Mouse move, called by view
		/// </summary>
		/// <param name="param">future use</param>
		public void OnViewMouseMove(MouseListenerParams param)
		{
			foreach (var d in _draggers)
			{
				d.OnViewMouseMove(param);
				if (param.Handled)
				{
					return;
				}
			}
		}
		/// <summary>
		/// Mouse up, called by view
		/// </summary>
		/// <param name="param">future use</param>
		public void OnViewMouseUp(MouseListenerParams param)
		{
			foreach (var d in _draggers)
			{
				d.OnViewMouseUp(param);
				if (param.Handled)
				{
					return;
				}
			}
		}
		/// <summary>
		/// Gets indication wether dragging
		/// </summary>
		public bool IsDragging
		{
			get
			{
				foreach (var d in _draggers)
				{
					if (d.IsDragging)
						return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Indexer
		/// </summary>
		/// <param name="index">Zero-base index value</param>
		/// <returns>Dragger at index</returns>
		public DraggerBase this[int index]
		{
			get
			{
				return _draggers[index];
			}
		}
		/// <summary>
		/// Lookups a dragger having a particular tag. Does not recurse internally
		/// </summary>
		/// <param name="tag">Tag to search for</param>
		/// <returns>Dragger or null</returns>
		public DraggerBase LookupDragger(object tag)
		{
			foreach (DraggerBase d in _draggers)
			{
				// This is reference equality on object, so a boxed value tag matches only the same
				// boxed instance, not an equal value.
				if (d.Tag == tag)
				{
					return d;
				}
			}
			return null;
		}
		/// <summary>
		/// Deletes a dragger, first calling Dispose on it
		/// </summary>
		/// <param name="tag">Dragger tag value to check</param>
		public void RemoveAndDisposeDraggerByTag(Object tag)
		{
			var d = LookupDragger(tag);
			if (d != null)
			{
				RemoveAndDisposeDragger(d);
			}
		}
		/// <summary>
		/// Deletes a dragger, first calling Dispose on it
		/// </summary>
		/// <param name="d">Dragger to delete</param>
		public void RemoveAndDisposeDragger(DraggerBase d)
		{
			// Draggers that are not in the list are left undisposed.
			if (_draggers.Contains(d))
			{
				_draggers.Remove(d);
				d.Dispose();
			}
		}
		#endregion

		#region Fields
		List<DraggerBase> _draggers = new List<DraggerBase>();
		#endregion Fields

		#region IEnumerable<DraggerBase> Members

		public IEnumerator<DraggerBase> GetEnumerator()
		{
			return _draggers.GetEnumerator();
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _draggers.GetEnumerator();
		}
		#endregion
		#region Hiding
		/// <summary>
		/// Hides draggers in the list
		/// </summary>
		public void Hide()
		{
			foreach (DraggerBase d in this)
			{
				d.Hide();
			}
		}
		/// <summary>
		/// Shows draggers
		/// </summary>
		public void Show()
		{
			foreach (DraggerBase d in this)
			{
				d.Show();
			}
		}
		#endregion
	}
}
