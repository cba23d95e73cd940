/*
 * WPF helpers: a design-mode check, building and pruning observable collections, copying a
 * property descriptor collection into an array, converting colour types to WPF colours and
 * brushes, and walking up the visual tree to find an ancestor of a given type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;
using Synevan.Data;

namespace SolviVia.GUI.Extensions
{
	public static class FrameworkExtensions
	{
		/// <summary>
		/// Checks if the <paramref name="me"/> is Indesign on runtime
		/// </summary>
		public static bool IsIndesign(this System.Windows.DependencyObject me)
		{
			return DesignerProperties.GetIsInDesignMode(me);	
		}

		public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> list)
		{
			return new ObservableCollection<T>(list);
		}

		public static void RemoveItems<T>(this ObservableCollection<T> me, IEnumerable<T> items)
		{
			foreach (var item in items)
			{
				// Remove drops only the first equal element, and an item not present is skipped.
				me.Remove(item);
			}
		}

		public static void RemoveItems<T>(this ObservableCollection<T> me, Func<T, bool> condition)
		{
			// Matches are copied to an array first, because removing while enumerating the same
			// collection would throw.
			var items = me.Where(i => condition(i)).ToArray();
			me.RemoveItems(items);
		}

		public static IEnumerable<PropertyDescriptor> ToEnumerable(this PropertyDescriptorCollection me)
		{
			PropertyDescriptor[] properties = new PropertyDescriptor[me.Count];
			for (int i = 0; i < me.Count; i++)
			{
				properties[i] = me[i];
			}
			return properties;
		}

		public static SolidColorBrush ToSolidBrush(this ARGB me)
		{
			return new SolidColorBrush(Color.FromArgb(me.A, me.R, me.G, me.B));
		}

		public static SolidColorBrush ToSolidBrush(this SolviVia.Drawing.Common.G3Color me)
		{
			// Reads the channels of the wrapped Color, while ToColor reads the G3Color's own A, R,
			// G and B.
			return new SolidColorBrush(Color.FromArgb(me.Color.A, me.Color.R, me.Color.G, me.Color.B));
		}

		public static Color ToColor(this SolviVia.Drawing.Common.G3Color me)
		{
			return Color.FromArgb(me.A, me.R, me.G, me.B);
		}

		public static T Closest<T>(this System.Windows.FrameworkElement me)
		{
			var item = me;
			T result = default(T);
			// Starts with the element itself, then climbs the visual parents; returns default(T)
			// if nothing matches.
			while (item != null)
			{
				if (item is T)
				{
					// Casting through dynamic lets an unconstrained T be converted at run time.
					result = (T)(dynamic)item;
					break;
				}
				// A parent that is not a FrameworkElement becomes null and ends the search.
				item = System.Windows.Media.VisualTreeHelper.GetParent(item) as System.Windows.FrameworkElement;
            }

            return result;
        }
	}
}
