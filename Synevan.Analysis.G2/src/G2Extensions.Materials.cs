/*
 * Configures per-material data, keyed by the material type name. It adds hardening variables to
 * degree-of-freedom maps, blends unit weight from S, and fills the shared
 * Telmeza.Transform.Transforms tables for a material and problem dimensionality.
 * SetTransformMatrices works in two passes: the first creates the cone tables and the default dof
 * lists, and the second replaces those lists by material type for Plane1 and Axisymm1. Reduce
 * scales a parameter either linearly or through its tangent. Types or options not matched leave
 * the inputs unchanged or yield 0.
 */
using Synevan.Data;
using System;
using System.Collections.Generic;

namespace Synevan.Analysis.G2 {
	public static partial class G2Extensions {
		//----------------------------------------------------------------------
		//      T R A N S F O R M A T I O N   M A T R I C E S
		//----------------------------------------------------------------------
		public static Dictionary<EFEDof, int> AddHardeningDof(Material mat,
		                                                      Dictionary<EFEDof, int> dofMat, Dictionary<EFEDof, string> matVar) {
			// Each added entry takes the current count as its index, so indices stay consecutive;
			// with five entries already in dofMat, mySigCup gets 5. The same dofMat instance is
			// returned, and matVar is filled in place. Types not listed add nothing.
			switch (mat.MaterialTypeName.Name) {
			case "AUS":
				dofMat[EFEDof.mySigCup] = dofMat.Count;
				matVar[EFEDof.mySigCup] = GetDescription(EFEDof.mySigCup);
				break;
			case "Modified Cam Clay":
				dofMat[EFEDof.meqP] = dofMat.Count;
				matVar[EFEDof.meqP] = GetDescription(EFEDof.meqP);
				break;
			case "HMC":
				dofMat[EFEDof.mstrPDev] = dofMat.Count;
				matVar[EFEDof.mstrPDev] = GetDescription(EFEDof.mstrPDev);
				break;
			case "GSK":
			case "Mohr-Coulomb":
			case "Drucker-Prager":
			case "Hoek-Brown":
			case "Bolton":
				// Both parameters must be Yes. A missing (null) parameter counts as No, so the
				// variable is not added.
				var uc = GetParameterValue(mat, "UseCompressionCap");
				var uh = GetParameterValue(mat, "UseHardening");
				if((uc is not null && (EYesNo)uc==EYesNo.Yes)
					&& (uh is not null && (EYesNo)uh==EYesNo.Yes)) {
					// View compressive stress sigCmp as a variable
					dofMat[EFEDof.mySigCup] = dofMat.Count;
					matVar[EFEDof.mySigCup] = GetDescription(EFEDof.mySigCup);
				}
				break;
			}
			return dofMat;
		}
		/// <summary>
		/// S weights the two parameters, both read at pntCrd. S=0 gives GammaDry and S=1 gives
		/// GammaSat; with 16, 20 and S=0.25 the result is 16·0.75+20·0.25=17.
		/// </summary>
		public static double GetWeight(this Material material, double S, double[] pntCrd) {
			switch (material.Category) {
			case EMaterialCategory.MixedSoilModels:
				var unsatUnitWt = (double)GetParameterValue(material, "GammaDry", pntCrd);
				var satUnitWt = (double)GetParameterValue(material, "GammaSat", pntCrd);
				return unsatUnitWt*(1-S) + satUnitWt*S;
			case EMaterialCategory.RockModels:
				// Rock models ignore S, and every other category returns 0.
				return (double)GetParameterValue(material, "Gamma", pntCrd);
			}
			return 0;
		}
		public static void SetTransformMatrices(this Material mat, EDimensionality prbSts) {
			switch(mat.MaterialTypeName.Name) {
			case "Mohr-Coulomb":
			case "Drucker-Prager":
			case "Tresca":
			case "Bolton":
			case "AUS":
			case "GSK":
			case "HMC":
			case "Hoek-Brown":
			case "Modified Cam Clay":
			case "Fluid":
				Telmeza.Transform.Transforms.D[mat] = new Dictionary<Telmeza.Conic.ECone, Dictionary<EFEDof, Dictionary<int, double>>>();
				Telmeza.Transform.Transforms.R[mat] = new Dictionary<Telmeza.Conic.ECone, Dictionary<EFEDof, double>>();
				Telmeza.Transform.Transforms.I[mat] = new Dictionary<Telmeza.Conic.ECone, Dictionary<EFEDof, double>>();
				Telmeza.Transform.Transforms.D[mat][Telmeza.Conic.ECone.X3]
					= new Dictionary<EFEDof, Dictionary<int, double>>();
				Telmeza.Transform.Transforms.D[mat][Telmeza.Conic.ECone.X2]
					= new Dictionary<EFEDof, Dictionary<int, double>>();
				Telmeza.Transform.Transforms.R[mat][Telmeza.Conic.ECone.X2] =
					new Dictionary<EFEDof, double>();
				Telmeza.Transform.Transforms.I[mat][Telmeza.Conic.ECone.X3] =
					new Dictionary<EFEDof, double>();
				switch(prbSts) {
				case EDimensionality.Plane1:
				case EDimensionality.Axisymm1:
					// Here these cases set only DirCos. Their dof lists come from the second
					// switch, which covers every type listed above.
					Telmeza.Transform.Transforms.DirCos[mat] = new Dictionary<EFEDof, double>() {
						{EFEDof.uX, 1}, {EFEDof.uY, 1}
					}; break;
				case EDimensionality.Plane2:
					// DofCmp and DofCon are separate copies of DofTrf, so later edits to one list
					// leave the others alone.
					Telmeza.Transform.Transforms.DofTrf[mat] = new List<EFEDof>() {
						EFEDof.uX, EFEDof.uY, EFEDof.uZ, EFEDof.footPres,
					};
					Telmeza.Transform.Transforms.DofCmp[mat] = new List<EFEDof>(Telmeza.Transform.Transforms.DofTrf[mat]);
					Telmeza.Transform.Transforms.DofCon[mat] = new List<EFEDof>(Telmeza.Transform.Transforms.DofTrf[mat]);
					Telmeza.Transform.Transforms.DirCos[mat] = new Dictionary<EFEDof, double>() {
						{EFEDof.uX, 1}, {EFEDof.uY, 1}, {EFEDof.uZ, 1},
					}; break;
				case EDimensionality.Solid:
					// Solid adds the two rotations to the transformed dofs. DirCos still holds
					// only the three translations.
					Telmeza.Transform.Transforms.DofTrf[mat] = new List<EFEDof>() {
						EFEDof.uX, EFEDof.uY, EFEDof.uZ,
						EFEDof.footPres,  EFEDof.xRot,  EFEDof.yRot,
					};
					Telmeza.Transform.Transforms.DofCmp[mat] = new List<EFEDof>(Telmeza.Transform.Transforms.DofTrf[mat]);
					Telmeza.Transform.Transforms.DofCon[mat] = new List<EFEDof>(Telmeza.Transform.Transforms.DofTrf[mat]);
					Telmeza.Transform.Transforms.DirCos[mat] = new Dictionary<EFEDof, double>() {
						{EFEDof.uX, 1}, {EFEDof.uY, 1}, {EFEDof.uZ, 1},
					}; break;
				// Any other dimensionality gets cone tables but no DirCos or dof lists.
				default:
					break;
				}
				break;
			default:
				// Unlisted types return before the second pass, leaving Transforms without entries
				// for mat.
				return;
			}
			//--- Define material telmeza, trans, constrained and variable dofs ---
			switch(mat.MaterialTypeName.Name) {
			// The second pass acts only for Plane1 and Axisymm1; Plane2 and Solid keep the
			// first-pass lists. These types use three dofs, without uZ.
			case "Mohr-Coulomb":
			case "Tresca":
			case "Bolton":
			case "Hoek-Brown":
			case "GSK":
			case "Fluid":
				switch(prbSts) {
				case EDimensionality.Plane1:
				case EDimensionality.Axisymm1:
					Telmeza.Transform.Transforms.DofTrf[mat] =
						new List<EFEDof>() {
					EFEDof.uX, EFEDof.uY, EFEDof.footPres
				};
					Telmeza.Transform.Transforms.DofCmp[mat] =
						new List<EFEDof>(Telmeza.Transform.Transforms.DofTrf[mat]);
					Telmeza.Transform.Transforms.DofCon[mat] =
						new List<EFEDof>(Telmeza.Transform.Transforms.DofTrf[mat]);
					break;
				}
				break;
			// Drucker-Prager keeps uZ in all three lists.
			case "Drucker-Prager":
				switch(prbSts) {
				case EDimensionality.Plane1:
				case EDimensionality.Axisymm1:
					Telmeza.Transform.Transforms.DofTrf[mat] = new List<EFEDof>() {
						EFEDof.uX, EFEDof.uY, EFEDof.uZ, EFEDof.footPres
					};
					Telmeza.Transform.Transforms.DofCmp[mat] = new List<EFEDof>(Telmeza.Transform.Transforms.DofTrf[mat]);
					Telmeza.Transform.Transforms.DofCon[mat] = new List<EFEDof>(Telmeza.Transform.Transforms.DofTrf[mat]);
					break;
				}
				break;
			case "AUS":
				switch(prbSts) {
				case EDimensionality.Plane1:
				case EDimensionality.Axisymm1:
					Telmeza.Transform.Transforms.DofTrf[mat] = new List<EFEDof>() {
						EFEDof.uX, EFEDof.uY, EFEDof.uZ, EFEDof.footPres
					};
					Telmeza.Transform.Transforms.DofCmp[mat] = new List<EFEDof>(Telmeza.Transform.Transforms.DofTrf[mat]);
					// AUS transforms and compares uZ but leaves it out of the constrained list.
					Telmeza.Transform.Transforms.DofCon[mat] = new List<EFEDof>() {
						EFEDof.uX, EFEDof.uY, EFEDof.footPres
					};
					break;
				}
				break;
			case "Modified Cam Clay":
				// This relies on D[mat] and R[mat] from the first pass. X2R is added for every
				// dimensionality, not only the 2D ones.
				Telmeza.Transform.Transforms.D[mat][Telmeza.Conic.ECone.X2R] =
					new Dictionary<EFEDof, Dictionary<int, double>>();
				Telmeza.Transform.Transforms.R[mat][Telmeza.Conic.ECone.X2R] =
					new Dictionary<EFEDof, double>();
				switch(prbSts) {
				case EDimensionality.Plane1:
				case EDimensionality.Axisymm1:
					Telmeza.Transform.Transforms.DofTrf[mat] = new List<EFEDof>() {
						EFEDof.uX, EFEDof.uY, EFEDof.uZ, EFEDof.footPres
					};
					Telmeza.Transform.Transforms.DofCmp[mat] = new List<EFEDof>(Telmeza.Transform.Transforms.DofTrf[mat]);
					Telmeza.Transform.Transforms.DofCon[mat] = new List<EFEDof>() {
						EFEDof.uX, EFEDof.uY, EFEDof.footPres
					};
					break;
				}
				break;
			case "HMC":
				switch(prbSts) {
				case EDimensionality.Plane1:
				case EDimensionality.Axisymm1:
					Telmeza.Transform.Transforms.DofTrf[mat] = new List<EFEDof>() {
						EFEDof.uX, EFEDof.uY, EFEDof.uZ, EFEDof.footPres
					};
					// HMC keeps uZ only in DofTrf and drops it from both the compared and the
					// constrained lists.
					Telmeza.Transform.Transforms.DofCmp[mat] = new List<EFEDof>() {
						EFEDof.uX, EFEDof.uY, EFEDof.footPres
					};
					Telmeza.Transform.Transforms.DofCon[mat] = new List<EFEDof>() {
						EFEDof.uX, EFEDof.uY, EFEDof.footPres
					};
					break;
				}
				break;
			}
		}//----------------------------------------------------------------------
		 //      R E D U C T I O N   F A C T O R S
		 //----------------------------------------------------------------------
		public static double Reduce(double nodPar, double redFct,
			EInterfaceSR redOpt=EInterfaceSR.Linear) {
			// Linear scales directly: 30 with factor 0.5 gives 15. Algebraical treats nodPar as an
			// angle in radians and returns atan(redFct·tan(nodPar)); for π/4 with 0.5 that is
			// atan(0.5) ≈ 0.4636. Any other option returns 0.
			switch(redOpt) {
			case EInterfaceSR.Linear:
				return nodPar * redFct;
			case EInterfaceSR.Algebraical:
				return Math.Atan(redFct * Math.Tan(nodPar));
			}
			return 0;
		}
	}
}
