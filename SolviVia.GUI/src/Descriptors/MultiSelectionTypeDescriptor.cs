/*
 * Builds the property-grid rows for a selection of several items. If AllIs on the items' Kind
 * returns false, only read-only counts of solids, faces, edges and vertices are shown; otherwise
 * the feature properties of every selected shape are gathered and those sharing component type,
 * category and name are joined into MergeProperty rows. A static field holds the newest instance:
 * constructing another destroys the previous one's merged rows, and Release does the same when no
 * multi-selection remains, so only the newest instance keeps merged rows subscribed.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Extensions;
using SolviVia.Common.Extensions;
using Synevan;
using Synevan.Common.Extensions;
using Synevan.Parameters;
using Synevan.GUI.PropertyGrid;

namespace SolviVia.GUI.Descriptors
{
	/// <summary>
	/// The TypeDescriptor for multi selection, takes the intersection of the values of the selected shapes
	/// </summary>
	public class MultiSelectionTypeDescriptor : CustomTypeDescriptor
	{
		private object _locator;
		private SelectionItem[] _instance;
		private static MultiSelectionTypeDescriptor _singleton;

		/// <summary>
		/// Every MergeProperty made by GetProperties is kept here so Destroy can unsubscribe it;
		/// repeated calls keep adding to this list.
		/// </summary>
		private System.Collections.Generic.List<MergeProperty> _mergeProperties = new System.Collections.Generic.List<MergeProperty>();

		public MultiSelectionTypeDescriptor(ICustomTypeDescriptor parent, SelectionItem[] instance)
			: base(parent)
		{
			// The previous multi-selection's merged rows would otherwise keep copying edits onto
			// its shapes.
			if (_singleton != null)
			{
				_singleton.Destroy();
			}
			_singleton = this;
			this._instance = instance;
            this._locator = System.Windows.Application.Current.As<SolviVia.Model.Interfaces.IG3App>(true).Locator;
		}

		private void Destroy()
		{
			this._mergeProperties.Each(i => i.Destroy());
			this._mergeProperties.Clear();
		}

		/// <summary>
		/// Destroys the live instance's merged properties once the grid shows a single shape or
		/// nothing, so an edit there is not copied to the shapes selected before.
		/// </summary>
		internal static void Release()
		{
			_singleton?.Destroy();
			_singleton = null;
		}

		public override PropertyDescriptorCollection GetProperties()
		{
			var props = new List<PropertyDescriptor>();

			if (!this._instance.AllIs(i => i.Kind))
			{
				props.Add(new ReadOnlyFuncProperty<SelectionItem[], int>("Solids",
					(i) =>
					{
						// Only Solid items whose topology IsSolid are counted; each lambda reads
						// the captured selection, not its argument.
						return this._instance.Count(j => j.Kind == SelectMode.Solid && j.Shape.Topo.IsSolid());
					}
					, CategorySettings.General));
				props.Add(new ReadOnlyFuncProperty<SelectionItem[], int>("Faces",
					(i) =>
					{
						return this._instance.Count(j => j.Kind == SelectMode.Face);
					}
					, CategorySettings.General));
				props.Add(new ReadOnlyFuncProperty<SelectionItem[], int>("Edges",
					(i) =>
					{
						return this._instance.Count(j => j.Kind == SelectMode.Edge);
					}
					, CategorySettings.General));
				props.Add(new ReadOnlyFuncProperty<SelectionItem[], int>("Vertices",
					(i) =>
					{
						return this._instance.Count(j => j.Kind == SelectMode.Vertex);
					}
					, CategorySettings.General));
			}
			else
			{
				// Every feature of every selected shape adds its descriptors, so a property shared
				// by three shapes appears three times here.
				var props0 = this._instance.SelectMany((it) => it.Shape.FeaturesOf(it.Topo)).SelectMany((f) => TypeDescriptorHelper.GetFeatureProperties(f)).ToArray();

				// Key example: component type Beam, category Size, name Width gives
				// "Beam-Size-Width", and rows from different shapes with that key are merged.
				var grouped = props0.GroupBy(i => (i.ComponentType.Name + "-" + i.Category + "-" + i.Name));

				System.Action<IEnumerable<PropertyDescriptor>> createMergedProperty = (i) =>
				{
					var p = new MergeProperty(i.ToArray());
					props.Add(p);
					_mergeProperties.Add(p);
				};

				foreach (var item in grouped)
				{
					// A key found once comes from a single shape and is shown unchanged, with no
					// change sharing.
					if (item.Count() == 1)
					{
						props.Add(item.First());
					}
					else
					{
						var p = item.First().As<RecategorizedPropertyDescriptor>(true);
						Synevan.Shared.Utilities.Asserter.NotNull(p, "Object is null");
						// Expandable values are split into their sub-properties and regrouped by
						// the same key, so each sub-property is merged on its own instead of the
						// composite object.
						if (p.Converter is ExpandableObjectConverter)
						{
							var newPropeties = item
								.SelectMany(i => this.Expand((RecategorizedPropertyDescriptor)i))
								.GroupBy(i => i.ComponentType.Name + "-" + i.Category + "-" + i.Name);
							foreach (var item2 in newPropeties)
							{
								createMergedProperty(item2);
							}
						}
						else
						{
							createMergedProperty(item);
						}
					}
				}
			}
			return new PropertyDescriptorCollection(props.ToArray());
		}

		private PropertyDescriptor[] Expand(RecategorizedPropertyDescriptor descriptor)
		{
			// Each child row of the expandable property becomes a RecategorizedPropertyDescriptor
			// bound to the child's component and category, so it can be grouped and merged like a
			// top-level row; Cast throws if a child is not a SimpleProperty.
			PropertyDescriptor[] props = (new Synevan.GUI.PropertyGrid.ExpandableProperty(descriptor.Instance, descriptor).Collection
						.Items.Cast<SimpleProperty>())
						.Select(p =>
						new RecategorizedPropertyDescriptor(p.Property, p.Component, p.Category))
						.ToArray();
			
			return props;
		}

		public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			// The attribute filter is ignored; both overloads return the same rows.
			return this.GetProperties();
		}
	}
}
