using Telmeza.Fem;
using Telmeza.G3.Common;
using Synevan.Data;

using Synevan.Localize;
using Synevan.Mesh;
using Synevan.Numeric;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using SolviVia.Model.Extensions;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Telmeza.G3.Features {
	/// <summary>
	/// Implements the Synevan G3 membrane feature.
	/// </summary>
	[AssociatedG3ResultGroup(EG3ResultGroup.Interface)]
	public class G3Membrane : G3Facet {

		public G3Membrane(G3Domain dom)
			: base(dom) { }


		/// <summary>
		/// The membrane element type is read from the analysis info, defaulting to linear.
		/// </summary>
		public override void Discretize(G3FEM fem) {

			Initialize(fem);

			// The membrane element type currently needs to be retrieved from the analysis info,
			// rather than from a property. We can change this in the future once the model
			// tree properties system is better suited to datatypes like enums.
			// Do not remove this info reading statement! Automatic removal of the info will break
			// the way in which G3 backwards compatibility works. If you alter/update the info
			// variable name to something else, you will need to update the G3Backwards class
			// accordingly as well, as the loading process depends on this element.

			var membrane = fem.Analysis.Info.GetValue<EG3FEMembraneType>("MembraneElement", EG3FEMembraneType.Linear);
			// The same membrane element type serves as both the element type and the coupling
			// type, with no sub-element types.
			var type = this.GetFemMembraneType(membrane);

			Discretize(fem, type, type, null);
		}

		public override void ReadXml(XElement node) {
			base.ReadXml(node);
		}

		public override void WriteXml(XmlWriter writer) {
			base.WriteXml(writer);
		}
	}
}
