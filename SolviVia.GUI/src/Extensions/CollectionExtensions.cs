/*
 * Lets a panel's children be enumerated as UIElements for LINQ, and appends items to an observable
 * collection one at a time.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace SolviVia.GUI.Extensions
{
	public static class CollectionExtensions
	{
		public static IEnumerable<UIElement> ToEnumerable(this UIElementCollection me)
		{
			foreach (UIElement e in me)
				yield return e;
		}

		/// <summary>
		/// Each Add raises its own change event; on ObservableCollectionEx its own AddRange is
		/// used, since an instance method takes precedence over an extension.
		/// </summary>
		public static void AddRange<T>(this ObservableCollection<T> me, IEnumerable<T> items)
		{
			foreach (var i in items)
				me.Add(i);
		}
	}
}
