using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;
using Telmeza.G3.Common;
using Telmeza.G3.Elements;
using Telmeza.G3.Materials;
using Telmeza.Fem;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Parameters;
using Synevan.Shared.Extensions;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;

namespace Telmeza.G3.Features
{
	/// <summary>
	///		Provides all information, (information that gets changed during an analysis is found in <see cref="G3Project"/>)
	///		of a G3 soil model.
	/// </summary>
	[AssociatedG3ResultGroup(EG3ResultGroup.Solid)]
    [CompositionFeature]
	public class G3Solid : G3Substance
	{
		/// <summary>
		/// Constructor of Class G3Solid
		/// </summary>
		/// <param name="dom"></param>
		public G3Solid(G3Domain dom)
			: base(dom)
		{
		}

		/// <summary>
		///		Makes elements of class <see cref="G3FESolid"/>.
		/// </summary>
		/// <param name="fem"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Discretize(G3FEM fem)
		{
			// Discretization must come before SetMaterial so that the factory sees this substance
			// before the element-type material is derived from its base material.
			base.Discretize(fem, fem.AnalysisType, typeof(G3FESolidShearJoint), fem.SubStVars);
			SetMaterial(fem.AnalysisType);
		}

		/// <summary>
		/// Used to form the deformation matrix using the solid elements.
		/// </summary>
		/// <param name="elements"></param>
		/// <param name="MC"></param>
		/// <param name="RBE"></param>
		public override void FormDeformationMatrix(IEnumerable<G3FElement> elements, Dictionary<string, CoordList> MC, Dictionary<object, Dictionary<object, Dictionary<int, double>>> RBE)
		{
			G3FElement first = elements.First();
			Type elmTyp = first.GetType();										// Finite element type to create elements of
			G3FEM fem = first.Factory.Fem;										// System reference of current model (and soils)
            G3Material mat = first.Mat;                                          // Substances material (material model)
            G3Domain dom = Dom;													// Reference to current domain
			int dim = fem.Mesh.Dim;												// Dimensions, e.g. 2 as in 2D or 3 as in 3D
			SynevanParameters info = fem.Analysis.Info;							// Info, analysis type parameters
			Dictionary<string, double[]> vars = fem.Analysis.Var;				// Var, solution variables
			// The domain level is used as the number of Gauss points, which sizes the
			// shape-function vector and the axis arrays below as gcnt + 1.
			int gcnt = dom.Lvl;													// Number of Gauss points
			double[] S = vars.ContainsKey("S") ? vars["S"] : null;				// Permutation vector for columns 

			if (!MC.ContainsKey("Be,σ")) MC["Be,σ"] = new CoordList(fem.TotDof[EFEDofType.Stress], fem.TotDof[EFEDofType.Displacement]);  // Stress-2-node lookup table (Equilibrium)
			if (!MC.ContainsKey("Bd,ε")) MC["Bd,ε"] = new CoordList(fem.TotDof[EFEDofType.Stress], fem.TotDof[EFEDofType.Displacement]);  // Node-2-strain lookup table (Kinematics)
            CoordList Be = MC["Be,σ"];                                          // Equilibrium matrix in MC
			CoordList Bd = MC["Bd,ε"];                                          // Deformation matrix in MC

			// Define sets for DOF types and some iteration conditions used in loop below
			int[,] mfem = Topology.SetDfm(gcnt);								// mfem = solid.mfem not expanded deformation matrix used in B matrix!
			EFEDofType typDsp = EFEDofType.Displacement;						// Of course, displacements
			EFEDofType typStr = EFEDofType.Stress;								// Internal stresses and loads
			Dictionary<EFEDof, int> dofStr = mat.Dof[elmTyp][typStr];			// Stress DOFs with 2D/3D
			int s = dofStr.Count;												// Stress DOF count
			double[] Nᵀ = new double[gcnt + 1];                                 // from shape functions in Gauss for extrapolation to nodes
			double[][] R = Jag.NewDoubleJagged(gcnt + 1, dim);					// Rotational axes
            // The equilibrium work is cached by element type. Sub-element types seen later are
            // merged into this dictionary.
            var sym = first.Factory.GetEquilibriumWork<G3FESolidEquilibrium_Work>(first, null);
			foreach (G3FESolid elm in elements)
			{
				Dictionary<EFEDof, int> dofVel = fem.Factory[elmTyp].Dof.ContainsKey(typStr) ? fem.Factory[elmTyp].Dof[typStr] : null;
				G3FESolidEquilibrium_Work w = sym[elmTyp];                        // Element equilibrium work
				R = elm.Smp.FaceNormals(ref R, ref Nᵀ, true);					// Find local axes and correct for shape functions that are extrapolated to nodes from gauss points
				elm.FormPT(R, w.PT, dofVel, mfem);								// Position matrix used to transform rotational rates to translational rates
				foreach (G3FESolid sub in elm.GetSubElements(true))
				{
					Type subTyp = sub.GetType();
					// Union keeps the entries already present; ToDictionary throws if both sides
					// yield the same key with different values.
					if (!sym.ContainsKey(subTyp)) sym = sym.Union(first.Factory.GetEquilibriumWork<G3FESolidEquilibrium_Work>(elm, sub)).ToDictionary(kv => kv.Key, kv => kv.Value);
					G3FESolidEquilibrium_Work wi = sym[subTyp];
					// Sub-element nodes take precedence over the parent's nodes; an empty array is
					// used when neither carries that DOF type.
					FENode[] nodVel = sub.Nod.ContainsKey(typStr) ? sub.Nod[typStr] : elm.Nod.ContainsKey(typStr) ? elm.Nod[typStr] : new FENode[0];
					FENode[] nodRot = sub.Nod.ContainsKey(typDsp) ? sub.Nod[typDsp] : elm.Nod.ContainsKey(typDsp) ? elm.Nod[typDsp] : new FENode[0];
					sub.AddB(s, nodRot, nodVel, wi.BN, wi.BM, w.PT, Be, Bd);	    // Form deformation matrix, convert pressure forces to nodal forces
				}
			}
        }

        /// <summary>
		///     Reads the substance from XML
		/// </summary>
		/// <param name="node"></param>
		public override void ReadXml(XElement node)
		{
			base.ReadXml(node);
		}
		/// <summary>
		///     Usage of WriteXML
		/// </summary>
		/// <param name="writer"></param>
		public override void WriteXml(XmlWriter writer)
		{
			base.WriteXml(writer);
		}
	}
}
