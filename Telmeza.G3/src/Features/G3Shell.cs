using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.G3.Elements;
using Synevan.Localize;
using Synevan.Mesh;
using Synevan.Numeric;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace Telmeza.G3.Features {
	/// <summary>
	/// Defines a three-dimensional Reissner hinge load in Synevan G3.
	/// </summary>
	[AssociatedG3ResultGroup(EG3ResultGroup.Interface)]
	public class G3Shell : G3Plate {

		/// <summary>
		/// Create a new Synevan G3 shell.
		/// </summary>
		/// <param name="dom">Geometry in which load is added</param>
		public G3Shell(G3Domain dom)
			: base(dom) { }

		/// <summary>
		/// Discretize the geometry using a collection of finite elements.
		/// </summary>
		/// <param name="fem">The finite element analysis</param>
		public override void Discretize(G3FEM fem) {

			Initialize(fem);
			var membrane = fem.Analysis.Info.GetValue<EG3FEMembraneType>("MembraneElement", EG3FEMembraneType.Linear);
			var shell = typeof(G3FEShell);
			// The shell gets a membrane sub-element of the configured membrane type alongside its
			// hinge sub-elements.
			var type = this.GetFemMembraneType(membrane);
			var hinge = typeof(G3FEHinge);
			var subs = new Dictionary<string, Type> { { "Membrane", type }, { "Hinge", hinge } };

			Discretize(fem, shell, shell, subs);
		}

		public override void ReadXml(XElement node) {
			base.ReadXml(node);
		}

		public override void WriteXml(XmlWriter writer) {
			base.WriteXml(writer);
		}
	}
}
