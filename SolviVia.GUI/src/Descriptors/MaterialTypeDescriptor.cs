/*
 * Builds the property list a grid shows for a material: every ordinary property of the parent
 * descriptor is kept, while the "Parameters" property is replaced by the descriptors its parameter
 * set exposes, so parameters appear as top-level rows. When the property manager's current object
 * is not a material itself, the material type name row is swapped for a read-only copy. That
 * choice is fixed in the constructor, which reads the application's property manager view model
 * once.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Common.Extensions;

namespace SolviVia.GUI.Descriptors
{
	/// <summary>
	/// Changes the properties for viewing and modifying materials
	/// </summary>
	public class MaterialTypeDescriptor : CustomTypeDescriptor
	{
		private readonly Material _instance;
			private readonly bool _isMaterialSelected;

		public MaterialTypeDescriptor(ICustomTypeDescriptor parent, Material instance)
			: base(parent)
		{
			this._instance = instance;
            // Captured once per descriptor: true only when the property manager's current object
            // is a Material, and later changes of that object are not seen here.
            this._isMaterialSelected = System.Windows.Application.Current.As<SolviVia.Model.Interfaces.IG3App>(true)
                .Resolve<GUI.ViewModels.PropertyManagerViewModel>().Object is Material;
		}

		public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			PropertyDescriptorCollection innerPropertyDescriptors = base.GetProperties(attributes);
			List<PropertyDescriptor> outerPropertyDescriptors = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor property in innerPropertyDescriptors)
			{
				if (property.Name == "Parameters")
				{
					// A null instance, or a value that is not SynevanParameters, adds nothing, so
					// the Parameters row just disappears.
					SynevanParameters p = _instance == null ? null : property.GetValue(_instance) as SynevanParameters;
					if (p != null)
					{
						outerPropertyDescriptors.AddRange(p.GetProperties(attributes).Cast<PropertyDescriptor>());
					}
				}
				else
				{
					// Inserting at the front reverses ordinary properties and keeps them ahead of
					// parameter rows, e.g. parent order A, Parameters(p1, p2), B ends as B, A, p1,
					// p2.
					outerPropertyDescriptors.Insert(0, property);
				}
			}
			if (!this._isMaterialSelected)
			{
				// Change the Material name property to a readonly property for stresses and others
				var theMaterialNameProperty = outerPropertyDescriptors.First(i => i.Name == "MaterialTypeName");
				// First throws when no MaterialTypeName row exists; the read-only copy keeps name,
				// category and display text but is appended last.
				var theReadonlyMaterialNameProperty = new ReadOnlyFuncProperty<Material, Synevan.Data.MaterialTypeName>(theMaterialNameProperty.Name, m => m.MaterialTypeName, theMaterialNameProperty.Category) { DisplayText = theMaterialNameProperty.DisplayName };
				outerPropertyDescriptors.Remove(theMaterialNameProperty);
				outerPropertyDescriptors.Add(theReadonlyMaterialNameProperty);
			}

			return new PropertyDescriptorCollection(outerPropertyDescriptors.ToArray());
		}

		public override PropertyDescriptorCollection GetProperties()
		{
			// Uses a null filter, so both overloads return the same flattened list.
			return this.GetProperties(null);
		}
	}
}
