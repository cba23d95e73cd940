/*
 * Finite-element node that numbers itself per degree-of-freedom type from a shared counter map,
 * derives its global coordinates from its element, and formats itself as a text line.
 */
using System.Collections.Generic;
using System.IO;
using Synevan.Numeric;
using Telmeza.Fem;
using Synevan.Data;
using SolviVia;
using SolviVia.Model;

namespace Telmeza.G3.Common {
	public class G3FENode : FENode {
		public double[] Crd {
			get { return Lagrange.GetGlobalCrd(Elt.Crd, ((G3FElement) Elt).GetAre(Typ)[Lcl]); }
		}

		public G3FENode(EFEDofType nodTyp, Dictionary<EFEDofType, int> IDs) : base(nodTyp, int.MinValue) {
			// The counter for a type starts at 0 for its first node and then increments, so nodes
			// of that type get 0, 1, 2 and so on.
			ID = IDs.ContainsKey(nodTyp) ? ++IDs[nodTyp] : IDs[nodTyp] = 0;
		}

		public void SetID(Dictionary<EFEDofType, int> IDs) {
			ID = IDs.ContainsKey(Typ) ? ++IDs[Typ] : IDs[Typ] = 0;
		}

		public string Write(StreamWriter stream, bool finish = true) {
			var line = $"Nod:{ID,6:G}, Elt:{Elt?.ID ?? -1,6:G}, Str:{Str,6:G}, ";

			for (var i = 0; i < Crd.Length; i++) line += $"   Crd{i,1:G}: {Crd[i],24:0.0000000000000000E+00}";

			if (finish) stream.WriteLine(line);

			return line;
		}
	}
}
