/*
 * Turns a shear joint feature into finite elements and assembles its deformation coupling.
 * Discretize builds solid shear joint elements whose "Solid" sub-element type comes from the
 * coupling type of the super element holding the domain's first sample. FormDeformationMatrix adds
 * each element's entries to two matrices shared through MC. ReadXml and WriteXml round-trip
 * ReductionFactor as the "StrengthReduction" attribute.
 */
using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.G3.Elements;
using Synevan.Data;
using Synevan.Localize;
using Synevan.Numeric;
using Synevan.Shared.Extensions;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;

namespace Telmeza.G3.Features {

	/// <summary>
	/// Implements the Synevan G3 shear joint feature.
	/// </summary>
	[FemRelated, AssociatedG3ResultGroup(EG3ResultGroup.All), ApplicationFeature()]
	public class G3ShearJoint : G3Substance {

		public double ReductionFactor;

		public G3ShearJoint(G3Domain dom)
			: base(dom) {

			// Default of 1 stays in place when the XML has no "StrengthReduction" attribute.
			ReductionFactor = 1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Discretize(G3FEM fem) {

			var elm = fem.SmpDic.GetSuper(Dom.Smp.First());
			// Resolved by full type name, so renaming or moving that element class makes this
			// null.
			var shearJointType = Type.GetType("Telmeza.G3.Elements.G3FESolidShearJoint");
			var femSolidShearJointType = elm.GetCouplingType(this);
			var dictionary = new Dictionary<string, Type> { { "Solid", femSolidShearJointType } };

			Discretize(fem, shearJointType, femSolidShearJointType, dictionary);
		}

		public override void FormDeformationMatrix(IEnumerable<G3FElement> elements, Dictionary<string, CoordList> MC, Dictionary<object, Dictionary<object, Dictionary<int, double>>> RBE) {

			var elm = elements.First();
			var typ = elm.GetType();

			var fem = elm.Factory.Fem;
			var lib = elm.Mat;
			var dom = Dom;

			var dim = fem.Mesh.Dim;
			var analysis = fem.Analysis.Info;
			var analysisVar = fem.Analysis.Var;
			var lvl = dom.Lvl;
			var F = analysisVar.ContainsKey("S") ? analysisVar["S"] : null;

			// Both matrices are created only on the first call and reused afterwards, so every
			// caller adds into the same lists. Each has rows for strain dofs and columns for
			// velocity dofs.
			if (!MC.ContainsKey("Be,σ")) MC["Be,σ"] = new CoordList(fem.TotDof[EFEDofType.Strain], fem.TotDof[EFEDofType.Velocity]);
			if (!MC.ContainsKey("Bd,ε")) MC["Bd,ε"] = new CoordList(fem.TotDof[EFEDofType.Strain], fem.TotDof[EFEDofType.Velocity]);

			var BS = MC["Be,σ"];
			var BU = MC["Bd,ε"];

			var dfm = Topology.SetDfm(lvl + 1);

			var actTyp = EFEDofType.Velocity;
			var strTyp = EFEDofType.Strain;

			var strDof = lib.Dof[typ][strTyp];
			var nStr = strDof.Count;

			double[] nor = new double[dim];
			double[][] pt = Jag.NewDoubleJagged(1, dim);

			var femAvgWork = elm.Factory.GetEquilibriumWork<G3FESolidShearJointEquilibrium_Work>(elm);

			foreach (G3FESolidShearJoint elm1 in elements) {

				var str = elm1.Factory.Dof.ContainsKey(strTyp) ? elm1.Factory.Dof[strTyp] : null;
				var avgWork = femAvgWork[typ];

				// The element normal is scaled by twice the absolute element size. For example, a
				// size of -0.5 gives a factor of 1.0.
				pt[0] = elm1.Nor.CopyTo(nor).Multiply(Math.Abs(2.0 * elm1.Smp.Sze));
				elm1.FormPT(pt, avgWork.PT, str, dfm);

				// A missing dof type gives an empty node array, so AddB gets no nodes for it.
				var nodS = elm1.Nod.ContainsKey(strTyp) ? elm1.Nod[strTyp] : new FENode[] { };
				var nodU = elm1.Nod.ContainsKey(actTyp) ? elm1.Nod[actTyp] : new FENode[] { };

				elm1.AddB(nStr, nodU, nodS, avgWork.BN, avgWork.BM, avgWork.PT, BS, BU);
			}
		}

		public override void ReadXml(XElement node) {
			base.ReadXml(node);

			var strRed = node.Attr("StrengthReduction");
			if (strRed != null) ReductionFactor = double.Parse(strRed, CultureInfo.InvariantCulture);
		}

		public override void WriteXml(XmlWriter writer) {
			base.WriteXml(writer);

			// Invariant culture matches the parse in ReadXml, so the value reads back the same.
			writer.WriteAttributeString("StrengthReduction", string.Format(CultureInfo.InvariantCulture, "{0}", ReductionFactor));
		}
	}
}
