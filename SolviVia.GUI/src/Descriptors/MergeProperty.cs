/*
 * A grid row standing for several same-named property descriptors from different selected objects:
 * it reads its value from the first descriptor and writes to all of them. When the first
 * descriptor is a RecategorizedPropertyDescriptor over a ValueOrEnum, it subscribes to that
 * value's change notifications and copies a new CurrentValue onto the matching value of every
 * other origin. Destroy removes that subscription and has to run before the row is dropped, or the
 * handler keeps it reachable and keeps copying edits.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Synevan.GUI.PropertyGrid;
using Synevan.Parameters;
using Synevan.Data;
using Synevan.Common.Extensions;
using SolviVia.Common;
using SolviVia.Drawing.Common;
using Synevan;

namespace SolviVia.GUI.Descriptors
{
	public class MergeProperty : SimpleObjectProperty
	{
		private PropertyDescriptor[] _origin;

		public PropertyDescriptor[] Origin
		{
			get { return this._origin; }
		}
		/// <summary>
		/// origin must hold at least one element; type, name, category, read-only flag and display
		/// text all come from the first one.
		/// </summary>
		public MergeProperty(PropertyDescriptor[] origin) : base(
			origin.First().ComponentType, 
			origin.First().PropertyType, 
			origin.First().Name, 
			origin.First().Category,
            origin.First().IsReadOnly)
		{
			this._origin = origin;
			this.DisplayText = origin.First().DisplayName;

			var rpd = origin.First() as RecategorizedPropertyDescriptor;
			if (rpd == null)
			{
				return;
			}
            if (rpd.PropertyType.IsGenericEquals(typeof(ValueOrEnum<>)))
            {
                // Only the first origin's value is watched; changes made there are spread to the
                // others by the handler.
                rpd.Instance.GetPropertyValue<INotifyPropertyChanged>(rpd.Name).PropertyChanged += ValueOrEnum_PropertyChanged;
            }
        }

		public override AttributeCollection Attributes
		{
			get
			{
				// Reports the first descriptor's attributes as they are, without combining those
				// of the other origins.
				return this._origin.First().Attributes;
			}
		}

		private void ValueOrEnum_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
            var name = "CurrentValue";
            // Any property other than CurrentValue is ignored.
            if (e.PropertyName != name)
            {
                return;
            }

			var value = sender.GetPropertyValue<object>(name);
			foreach (var d in this._origin)
			{
                var descriptor = d.As<RecategorizedPropertyDescriptor>(true);
                var componentInstance = descriptor.Instance.GetPropertyValue<object>(descriptor.Name);
                var originValue = componentInstance.GetPropertyValue<object>(name);
                // Each origin's value is read back and set only when it differs, so the origin
                // that raised the event and any already equal value are left alone.
                if (!value.Equals(originValue))
                {
                    componentInstance.SetPropertyValue(name, value);
                }
			}
		}

		public override object GetValue(object component)
		{
			var selc = (SelectionItem[])component;
			// The component argument is not used for reading; the shown value is the first
			// origin's, read with a null component.
			return this._origin.First().GetValue(null);
		}

		internal object[] GetInstances()
		{
			// Cast throws if any origin is not a RecategorizedPropertyDescriptor.
			return this._origin.Cast<RecategorizedPropertyDescriptor>().Select(i=>(object)i.Instance).ToArray();
		}

		public override void SetValue(object component, object value)
		{
			var selc = (SelectionItem[])component;
			foreach (var item in this._origin)
			{
				// The same value is written through every origin, so all selected objects receive
				// the edit.
				item.SetValue(item, value);
			}
		}

		internal void Destroy()
		{
			// Repeats the constructor's check so it removes exactly the handler added there.
			var rpd = this._origin.First() as RecategorizedPropertyDescriptor;
			if (rpd == null)
			{
				return;
			}
            if (rpd.PropertyType.IsGenericEquals(typeof(ValueOrEnum<>)))
            {
                rpd.Instance.GetPropertyValue<INotifyPropertyChanged>(rpd.Name).PropertyChanged -= ValueOrEnum_PropertyChanged;
            }
        }
	}
}
