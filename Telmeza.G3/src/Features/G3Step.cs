using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.G3.Elements;
using Synevan.Data;
using Synevan.Localize;
using Synevan.Parameters;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using System.Xml;
using System.Xml.Linq;

namespace Telmeza.G3.Features {
	/// <summary>
	/// Defines Vanishing Length Displacement hinges in Synevan G3.
	/// </summary>
	[AssociatedG3ResultGroup(EG3ResultGroup.Interface)]
	public class G3Step : G3Facet {

		/// <summary>
		/// Create a new Synevan G3 step feature.
		/// </summary>
		/// <param name="dom">Geometry where load is supported</param>
		public G3Step(G3Domain dom)
			: base(dom) { }

		/// <summary>
		/// Discretize the geometry using a collection of finite elements.
		/// </summary>
		/// <param name="fem">The finite element analysis</param>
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
			// The step element type is fixed; the membrane value read above is not used to choose
			// it.
			var type = typeof(G3FEStep);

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
