/*
 * Abstract base for the analysis materials: subclasses supply the yield, elasticity, weight and
 * parameter logic through the abstract members, while the virtual members give neutral defaults.
 * Shared state is the parameter map Par, the per-element-type degree-of-freedom table Dof, and the
 * matrices T and Q, which StressTransform and StressNorm return unless overridden. CreateMaterial
 * builds instances and IsConstant inspects parameter definitions. GetYield combines node-weighted
 * variables with the yield entries from GetYieldPara to find the largest yield value at a node.
 */
using System;
using System.Collections.Generic;
using Synevan.Data;
using Synevan.Numeric;
using Telmeza.Fem;
using Synevan.Parameters;

namespace Telmeza.G3.Common {
	public abstract class G3Material : Material {
		public Dictionary<string, object>              Par = new Dictionary<string, object>();
		/// <summary>
		/// Indexed by element type, then DOF type, then DOF; GetYield reads the Nodal entry for the
		/// node's element type, so that entry must be present there.
		/// </summary>
		public Dictionary<Type, Dictionary<EFEDofType, Dictionary<EFEDof, int>>> Dof = new Dictionary<Type, Dictionary<EFEDofType, Dictionary<EFEDof, int>>>();
		public double[,] T; // Stress transformation matrix
		public double[,] Q; // Stress normalization matrix

		public abstract bool Associated    { get; }
		public abstract EDrainage Drainage { get; }

		public abstract bool LinearPlastic   { get; }
		public abstract bool LinearElastic   { get; }
		public abstract bool ConstantDilation { get; }
		public abstract bool SingleYield     { get; }
		public abstract bool Hardens         { get; }
		public abstract bool HasWeight       { get; }

		public abstract bool ParametersValid(string stageName, string parName, string categoryName, IEnumerable<G3Domain> domains, IAnalysisProgress progress);
		public abstract void InitParameters(SynevanParameters info, Dictionary<string, double> SclFct, int run);
		public abstract void ScaleParameters(Dictionary<string, double> OldSclFct, Dictionary<string, double> NewSclFct);
		public abstract object GetValue(string parName, double[] point = null, bool scaled = true);
		public abstract double GetWeight(double[] pntCrd, double gravity = 9.8, double S = 0);
		public abstract double[,] FormC(int dim, G3FENode nod, G3FElement elt, Dictionary<object, double> Par, Dictionary<string, double[]> Var, double[] pntCrd, Dictionary<string, double[]> nodDmp, double[,] C, bool invert = false);
		public abstract void SetTransformMatrices();
		public abstract Dictionary<string, Yield> GetYieldPara(FENode nod, IAnalysisProgress progress, SynevanParameters Info, Dictionary<object, double> Par, Dictionary<EFEDof, int> dofSts, EDimensionality prbSts,
			Dictionary<string, double> SclFct, Dictionary<string, object> nodPar, Dictionary<string, double[]> nodDmp, double redFct = 1.0, bool transform = true, bool scaled = true);
		public abstract void TransformStress(Dictionary<Conic.ECone, Conic.Cone> K, Dictionary<Conic.ECone, CoordList> A, Dictionary<int, double> RA,
			Dictionary<Conic.ECone, CoordList> T, Dictionary<int, double> RT, Dictionary<string, Yield> yld, int dim, bool replace, EDimensionality prbSts, FENode nod,
			int numSts, ref int rowPls, int option = 0);
		public abstract double Yield(double[] stsVec, EDimensionality prbSts, Yield yld);
		public virtual  bool   IsRigid => false;

		public virtual void   InitNodeParameters(Dictionary<string, object> nodPar, SynevanParameters Info, Dictionary<object, double> Par, List<string> categories, bool scaled = true) { }

		public virtual void   InitNodeDamping(Dictionary<string, double[]> nodDmp, List<string> categories) { }

		public virtual void   SetSpecificDof(Type femTyp, SynevanParameters info) { }
		public virtual EFEDof GetSpecificDof(Type femTyp, EFEDofType dofTyp) => EFEDof.None;

		public virtual void SyncSpecificDof(Type femTyp, int pos, Dictionary<string, double> SclFct, Dictionary<object, Dictionary<object, double>> SafFct,
			Dictionary<object, double> Par, Dictionary<string, double[]> Var, Dictionary<string, object> nodPar) { }

		public virtual double[,]   StressTransform() => T;
		public virtual double[,]   StressNorm(double[] point, bool scaled = true) => Q;
		/// <summary>
		/// The default returns null rather than the passed K0, so callers get no K0 matrix unless a
		/// subclass overrides this.
		/// </summary>
		public virtual double[,]   FormK0(double[] pntCrd, Dictionary<EFEDof, int> dofSts, double[,] K0) => null;
		public virtual void        FormSig0K0(int strSts, double[] pntCrd, Dictionary<EFEDof, int> dofSts, double[] Sig0) { }

		/// <summary>
		/// A hook registered under this name can supply the instance; otherwise the type is
		/// constructed with material as its single argument, and the result is null if that type is
		/// not a T.
		/// </summary>
		public static T CreateMaterial<T>(Type     type, Material material) where T : G3Material {
			var Ret = Hooker.EnterGet<T>("G3Material.CreateMaterial", new object[] { type, material });
			if (Ret != null) return Ret;
			return Activator.CreateInstance(type, material) as T;
		}

		/// <summary>
		/// Returns false at the first MaterialParameter property whose dependency-free data is not
		/// Constant, looking only at categories containing the given text when one is given; with
		/// no Parameters or no matching property it returns true.
		/// </summary>
		public bool IsConstant(string category = null) {
			if (Parameters != null) {
				var infos = ((SynevanParameters) Parameters).GetProperties();
				for (var i = 0; i < infos.Count; i++) {
					var inf = infos[i];
					if ((category == null || inf.Category.Contains(category)) && inf.PropertyType == typeof(MaterialParameter)) {
						var par = inf.GetValue(inf.Name) as MaterialParameter;
						if (par              != null && 
							par.Data [EMaterialParameterDependency.None].Type != EMaterialParameterType.Constant) return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Linear reduction scales the value, so 0.6 with factor 0.5 gives 0.3; tangential
		/// reduction scales its tangent, so π/4 with 0.5 gives atan(0.5) ≈ 0.4636; any other option
		/// yields 0.
		/// </summary>
		public double Reduce(double nodPar, double redFct, EInterfaceSR redOpt = EInterfaceSR.LinearlyReduced) {
			switch (redOpt) {
				case EInterfaceSR.LinearlyReduced:   return nodPar * redFct;
				case EInterfaceSR.TangentiallyReduced: return Math.Atan(redFct * Math.Tan(nodPar));
			}
			return 0.0;
		}

		public double GetYield(G3FENode nod, G3FEM fem, SynevanParameters info, Dictionary<object, double> Par, Dictionary<string, double[]> Var, EDimensionality prbSts,
			double[] nodSts, double redFct, Dictionary<string, double> SclFct, bool scaled = true) {
			// Start value for the maximum; it is returned unchanged when no yield entry carries a
			// material.
			var ret    = -10000.0;
			var eltTyp = nod.Elt.GetType();
			var Dofs   = Dof[eltTyp][EFEDofType.Nodal];
			var factDofs = fem.Factory[eltTyp].Dof[EFEDofType.Nodal];
			var sigNum = Dofs.Count;
			// Component counts per variable: the stress and strain vectors have one entry per
			// nodal DOF of the element type, and the remaining two are scalars.
			var nums = new Dictionary<string, int> { { "σ′ᵢ", sigNum }, { "σ′", sigNum }, { "ε", sigNum }, { "Sˢe", 1 }, { "pᶠ", 1 } };
			((G3FElement)nod.Elt).GetWeightedPar(fem.Analysis.Mesh.Dim, nod, eltTyp, nums, Var, fem.NodPar[nod]);

			// Uses the factory's nodal DOF map rather than this material's and turns
			// transformation off, so stresses are evaluated as given; the Par argument here
			// shadows the field.
			var yld = GetYieldPara(nod, fem.Analysis.Progress, info, Par, factDofs, prbSts, SclFct, fem.NodPar[nod], fem.NodDmp[nod], redFct, transform: false, scaled: scaled);
			foreach (var yl in yld.Values)
				if (yl.Mat != null)
					ret = Math.Max(ret, ((G3Material) yl.Mat).Yield(nodSts, prbSts, yl));
			return ret;
		}
	}
}
