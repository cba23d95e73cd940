using Telmeza.G3.Common;
using Telmeza.G3.Elements;
using Synevan.Localize;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace Telmeza.G3.Features {

	/// <summary>
	/// Defines a Kirchhoff hinge load in Synevan G3.
	/// </summary>
	[AssociatedG3ResultGroup(EG3ResultGroup.Interface)]
	public class G3Plate : G3Step {

		/// <summary>
		/// Create a new Synevan G3 plate feature.
		/// </summary>
		/// <param name="dom">Geometry in which plate is added</param>
		public G3Plate(G3Domain dom)
			: base(dom) { }

		/// <summary>
		/// Discretize the geometry using a collection of finite elements.
		/// </summary>
		/// <param name="fem">The finite element analysis</param>
		public override void Discretize(G3FEM fem) {

			// Plates discretize as plate elements, with hinge sub-elements registered under the
			// key "Hinge".
			Initialize(fem);
			var plate = typeof(G3FEPlate);
			var hinge = typeof(G3FEHinge);
			var subs = new Dictionary<string, Type> { { "Hinge", hinge } };
			Discretize(fem, plate, plate, subs);
		}

		public override void ReadXml(XElement node) {
			base.ReadXml(node);
		}

		public override void WriteXml(XmlWriter writer) {
			base.WriteXml(writer);
		}
	}
}
