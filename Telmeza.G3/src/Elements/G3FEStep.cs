/*
 * Facet element for a step that builds the equilibrium blocks linking its velocity and stress
 * nodes. It reads the LQ, LR and LT coefficients from its G3FEStepFactory in FormB, and AddB
 * rotates each block and adds it into the BE and BT coordinate lists. It also copies nodal values
 * into weighted parameter dictionaries, rescales stored stress, reaction, velocity and pressure
 * arrays between unit systems, and writes stress, displacement and plasticity values into result
 * rows. Results are reported only when the feature is a G3Step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Mesh;
using Synevan.Data;
using Telmeza.G3.Common;
using Synevan;
using Synevan.Numeric;
using SolviVia.Model.Results;
using SolviVia.Model.Enums;
using Synevan.Parameters;
using SolviVia.Model.Features;
using Telmeza.Fem;
using Synevan.Localize;

namespace Telmeza.G3.Elements
{
	public class G3FEStep : G3FEFacet
	{
		public G3FEStep(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp) : base(factory, smp, feature, femTyp) { }
		public G3FEStep(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup) : base(factory, smp, feature, sup) { }

		/// <summary>
		/// Builds the block for velocity index k and stress index m at order lvl. Both loops run
		/// from 0 to lvl inclusive, so every coefficient array needs at least lvl+1 entries per
		/// index. Zero coefficients are skipped, and each nonzero one scales b[i] or c[i][j] into
		/// VN before VN is added into BN.
		/// </summary>
		public double[,] FormB(int lvl, int k, int m, double[,] BN, double[] VN, double[][] b, double[][][] c) {
			// Get the equilibrium coefficients (vLQ)(nVel x nSts x Dim x Dim)
			G3FEStepFactory localFac = Factory as G3FEStepFactory;
			double[][][][] lQ = localFac.LQ;
			double[][][] lR = localFac.LR;
			double[][][] lT = localFac.LT;

			// Initialise the stress related strain matrix
			Synevan.Numeric.Dense.Init(BN, 0.0);

			for (int i = 0; i <= lvl; i++) {
				// QN+R de+T (dp+dp)
				// We can't just use the "Plus" function of Dense because of the sizing (3 x nDim and nDim*nDim respectively)
				if (lR[k][m][i] != 0.0) Synevan.Numeric.Dense.Plus(BN, Synevan.Numeric.Vec.Multiply(b[i], lR[k][m][i], VN), lvl, 0, 1);
				// The T term is built from the same b[i] vector as the R term and differs only in
				// its coefficient.
				if (lT[k][m][i] != 0.0) Synevan.Numeric.Dense.Plus(BN, Synevan.Numeric.Vec.Multiply(b[i], lT[k][m][i], VN), lvl, 0, 1);
				for (int j = 0; j <= lvl; j++) {
					//N' q (N' nDim)
					if (lQ[k][m][i][j] != 0.0) Synevan.Numeric.Dense.Plus(BN, Synevan.Numeric.Vec.Multiply(c[i][j], lQ[k][m][i][j], VN), lvl, 0, 1);
				}
			}
			return BN;
		}


		/// <summary>
		/// For every pair of velocity node l and stress node i, the block is formed with local
		/// indexes l and i and placed at the global start positions k and j taken from the nodes'
		/// Str. Order matters here: MatMul writes the LCS-rotated block into BM during the BE.Add
		/// call, and BT then adds that same BM divided by the simplex size. Swapping the two lines
		/// would put a stale BM into BT.
		/// </summary>
		public override void AddB(int lvl, FENode[] velLst, FENode[] stsLst, double[,] BN, double[,] BM, double[] VN, double[][,] PT, double[][][] a, double[][] b, double[][][] c, double[][] LCS, CoordList BE, CoordList BT) {
			for (int l = 0; l < velLst.Length; l++) {
				G3FENode velNod = (G3FENode)velLst[l];
				int k = velNod.Str;
				for (int i = 0; i < stsLst.Length; i++) {
					G3FENode stsNod = (G3FENode)stsLst[i];
					int j = stsNod.Str;

					FormB(lvl, l, i, BN, VN, b, c);

					// Dense.MatMul - need to use local coordinate system (based on surface norm)
					BE.Add(Dense.MatMul(LCS, BN, ref BM, 0, -1, 0, -1, false), k, j, tol: 1e-12, val: 1, transA: false, transC: false);
					BT.Add(Dense.Divide(BM, Smp.Sze), k, j, tol: 1e-12, val: 1, transA: false, transC: false);
				}
			}
		}

		/// <summary>
		/// Each variable's read offset is nod.Str when it has more than one component and nod.ID
		/// otherwise. For example, with size 3 and Str 12, entries 12, 13 and 14 are copied.
		/// Variables that are absent from Var, and names not listed here, leave nodWghVar
		/// unchanged. The same dictionary that was passed in is returned.
		/// </summary>
		public override Dictionary<string, object> GetWeightedPar(int dim, G3FENode nod, Type femTyp, Dictionary<string, int> vars, Dictionary<string,
			double[]> Var, Dictionary<string, object> nodWghVar) {

			foreach (string var in vars.Keys) {
				int n = vars[var] > 1 ? nod.Str : nod.ID;
				int size = vars[var];
				// For "X", the first size coordinates of the node are copied rather than read from
				// Var.
				if (var == "X") {
					double[] nodArra = new double[size];
					for (int k = 0; k < size; k++) nodArra[k] = nod.Crd[k];
					nodWghVar[var] = nodArra;
				}
				// Add stress
				else if (var == "σ′ᵢ" || var == "σ′" || var == "ε") {
					if (Var != null ? Var.ContainsKey(var) : false) {
						double[] nodArr = new double[size];
						for (int i = 0; i < size; i++) nodArr[i] = Var[var][n + i];
						nodWghVar[var] = nodArr;
					}
				}
				else if (var == "Sˢe") {
					if (Var != null ? Var.ContainsKey(var) : false) {
						double[] nodArr = new double[size];
						for (int i = 0; i < size; i++) nodArr[i] = Var[var][n + i];
						nodWghVar[var] = nodArr;
					}
				}
				// Add Water Pressure
				else if (var == "pᶠ") {
					// Pore pressure is not copied by offset; it is evaluated at the node's
					// coordinates through GetVarValue.
					if (Var != null ? Var.ContainsKey(var) : false)
						nodWghVar[var] = GetVarValue(Var[var], EFEDofType.Pressure, null, nod.Crd, null);
				}
			}

			return nodWghVar;
		}


		/// <summary>
		/// TopToBottom multiplies values by the factor from SclFct, and any other action multiplies
		/// by its reciprocal. For example, with a Stress factor of 1000, a value of 2 becomes 2000
		/// going top to bottom, and 2000 becomes 2 going back. Only names present in Var are
		/// touched, and dofTyp values without a case do nothing. A factor key missing from SclFct
		/// throws when its branch is reached.
		/// </summary>
		public override void ScaleVars(G3FENode nod, Dictionary<string, double[]> Var, IEnumerable<string> varLst, EFEDofType dofTyp, Dictionary<string, double> SclFct, EScalingAction action, EMappingScheme mapType = EMappingScheme.Linear, double oldSze = 1, double oldSclFct = 1) {
			G3FEM fem = Factory.Fem;
			Type typ = GetType();
			switch (dofTyp) {
				case EFEDofType.Stress: {
						Dictionary<EFEDof, int> dof = Mat.Dof[typ][EFEDofType.Stress];
						int nDof = dof.Count;
						// Both factors are looked up on entry, so "Stress" and "Force" must both
						// be present in SclFct even if no listed name uses them.
						double stsSclFct = action == EScalingAction.TopToBottom ? SclFct["Stress"] : 1 / SclFct["Stress"];
						double forSclFct = action == EScalingAction.TopToBottom ? SclFct["Force"] : 1 / SclFct["Force"];
						foreach (string name in varLst.Where(name => Var.ContainsKey(name))) {
							switch (name) {
								case "σ′ᵢ": case "σ′ₒ": case "σ′": {
										for (int str = nod.Str; str < nod.Str + nDof; ++str) Var[name][str] *= stsSclFct;
										// The water pressure entry was scaled by the loop above,
										// so dividing it here leaves it at its original value.
										if (dof.ContainsKey(EFEDof.WaterPressure)) Var[name][nod.Str + dof[EFEDof.WaterPressure]] /= stsSclFct;
										break;
									}
								case "pᵥ": {
										// pᵥ holds one value per node, so it is indexed by ID
										// rather than by Str.
										Var[name][nod.ID] *= stsSclFct;
										break;
									}
							}
						}

						break;
					}
				case EFEDofType.Reaction: {
						Dictionary<EFEDof, int> dof = Factory.Dof[EFEDofType.Reaction];
						int nDof = dof.Count;
						// Reactions are scaled with the Stress factor.
						double rctSclFct = action == EScalingAction.TopToBottom ? SclFct["Stress"] : 1 / SclFct["Stress"];
						foreach (string name in varLst.Where(name => Var.ContainsKey(name))) {
							switch (name) {
								case "Rᵢ": case "R": {
										for (int str = nod.Str; str < nod.Str + nDof; ++str) Var[name][str] *= rctSclFct;
										break;
									}
							}
						}

						break;
					}
				case EFEDofType.Velocity: {
						Dictionary<EFEDof, int> dof = Factory.Dof[EFEDofType.Velocity];
						int nDof = dof.Count;
						double velSclFct = SclFct["Velocity"];
						velSclFct = action == EScalingAction.TopToBottom ? velSclFct : 1 / velSclFct;
						foreach (string name in varLst.Where(name => Var.ContainsKey(name))) {
							switch (name) {
								case "uᵢ": case "uₒ": case "u": case "∆u": case "∑∆u": {
										for (int str = nod.Str; str < nod.Str + nDof; ++str) Var[name][str] *= velSclFct;
										// The Gw entry is restored the same way as water pressure
										// is for stresses, leaving it unscaled.
										if (dof.ContainsKey(EFEDof.Gw)) Var[name][nod.Str + dof[EFEDof.Gw]] /= velSclFct;
										break;
									}
							}
						}

						break;
					}
				case EFEDofType.Pressure: {
						Dictionary<EFEDof, int> dof = Mat.Dof[typ][EFEDofType.Pressure];
						int nDof = dof.Count;
						// Modify head
						if (varLst.Any(s => s.Contains("h"))) {
							double hedSclFct = SclFct["Head"];
							hedSclFct = action == EScalingAction.TopToBottom ? hedSclFct : 1 / hedSclFct;
							foreach (string name in varLst.Where(name => Var.ContainsKey(name) && name.Contains("h"))) {
								for (int str = nod.Str; str < nod.Str + nDof; ++str) Var[name][str] *= hedSclFct;
							}
						}
						// Modify total stress
						if (varLst.Any(s => s.Contains("p"))) {
							double stsSclFct = SclFct["Stress"];
							stsSclFct = action == EScalingAction.TopToBottom ? stsSclFct : 1 / stsSclFct;
							foreach (string name in varLst.Where(name => Var.ContainsKey(name) && name.Contains("p"))) {
								for (int str = nod.Str; str < nod.Str + nDof; ++str) Var[name][str] *= stsSclFct;
							}
						}

						break;
					}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void FormResultSets(int dim, string dofClue, string setClue, string ctgClue, Dictionary<string, G3ResultSet> results, Dictionary<string, CriticalValue> CriticalResults, Dictionary<string, List<G3ResultVariable>> varScl) { Sp.Agent.Core.Execution.PermutedExecutionServices2.ExecuteMethod(this, "c846600dfae4481ea011dd694a0b1f88", "93655E5C274FB6CE7F072381443630B6", new object[]{dim, dofClue, setClue, ctgClue, results, CriticalResults, varScl}); }

		/// <summary>
		/// Handles each distinct category among the result set's variables once. The write position
		/// in nodVar is found in VarKey from the first variable's name followed by the category,
		/// the set name and the result group. Initial sets read from σᵢ or uᵢ, and the others read
		/// from σ or u.
		/// </summary>
		public override double[] FillResultSubSets(EG3ResultGroup resTyp, G3ResultSet resSet, int nod, double[] point, Dictionary<string, double[]> Var, Dictionary<string, int> VarKey, double[] nodVar) {
			double[] var = null;

			Type gTyp = Fea.GetType();
			Type fTyp = this.GetType();
			int dim = point.Length;
			int j = -1;
			G3FEM fe = this.Factory.Fem;
			string typStr = resTyp.ToString();
			string setStr = resSet.Name;
			HashSet<string> heads = new HashSet<string>(resSet.Variables.Values.Select(v => v.Category));
			foreach (string hdrStr in heads) {
				switch (resSet.Name) {
					case "Initial Stresses":
					case "Final Stresses": {
							if (this.Nod.ContainsKey(EFEDofType.Stress) && this.HasResults(EFEDofType.Stress)) {
								List<EFEDof> lstDof = Factory.Dof[EFEDofType.Stress].Keys.ToList();
								int nDof = lstDof.Count;
								switch (hdrStr) {
									case "Plate Moments": {
											j = VarKey["m[xx]" + hdrStr + setStr + typStr];
											var = GetVarValue(resSet.Name == "Initial Stresses" ? Var["σᵢ"] : Var["σ"], EFEDofType.Stress, null, point, null);
											int ii = 0;
											for (; ii < nDof; ii++) nodVar[j++] = var[ii];
											break;
										}
									case "Generalised Stresses": {
											j = VarKey["qm" + hdrStr + setStr + typStr];
											var = GetVarValue(resSet.Name == "Initial Stresses" ? Var["σᵢ"] : Var["σ"], EFEDofType.Stress, null, point, null);
											double[] r = new double[nDof];
											double[,] mat = Mat.StressNorm(point, false);
											// Writes one scalar, the norm sqrt(σᵀ M σ), where M
											// comes from the material's StressNorm at the point.
											nodVar[j++] = Math.Sqrt(Calc.DotProduct(var, Dense.MatMul(mat, var, ref r)));
											break;
										}
								}
							}
							break;
						}
					case "Initial Displacements":
					case "Displacements": {
							if (this.Nod.ContainsKey(EFEDofType.Velocity) && this.HasResults(EFEDofType.Velocity)) {
								List<EFEDof> lstDof = Factory.Dof[EFEDofType.Velocity].Keys.ToList();
								int nDof = lstDof.Count;
								switch (hdrStr) {
									case "Total Displacements": {
											var = GetVarValue(resSet.Name == "Initial Displacements" ? Var["uᵢ"] : Var["u"], EFEDofType.Velocity, null, point, null);
											// When no value is available at the point, nothing is
											// written and the slots keep their previous contents.
											if (var != null) {
												j = VarKey["u[x]" + hdrStr + setStr + typStr];
												int ii = 0;
												for (; ii < nDof; ii++) nodVar[j++] = var[ii];
											}
											break;
										}
									case "Stage Displacements": {
											var = GetVarValue(Var["∆u"], EFEDofType.Velocity, null, point, null);
											if (var != null) {
												j = VarKey["∆u[x]" + hdrStr + setStr + typStr];
												for (int idx = 0; idx < nDof; ++idx) nodVar[j++] = var[idx];
											}
											break;
										}
								}
							}
							break;
						}
					case "Plasticity": {
							if (this.Nod.ContainsKey(EFEDofType.Stress) && this.HasResults(EFEDofType.Stress)) {
								j = VarKey[Synevan.Localize.Resources.Anl.Out_YieldFunction + setStr + typStr];
								double yld = Var.ContainsKey("f(σ′)") ? GetVarValue(Var["f(σ′)"], EFEDofType.Stress, null, point, null, 1)[0] : double.NaN;
								// A NaN slot counts as not yet filled. Across calls the yield
								// function keeps its maximum, while the multiplier and the
								// dissipation below are summed.
								nodVar[j] = double.IsNaN(nodVar[j]) ? yld : Math.Max(nodVar[j], yld);
								j++;
								double mlt = Var.ContainsKey("λ") ? GetVarValue(Var["λ"], EFEDofType.Stress, null, point, null, 1)[0] : double.NaN;
								nodVar[j] = double.IsNaN(nodVar[j]) ? mlt : nodVar[j] + mlt;
								j++;
								double dis = Var.ContainsKey("∫σ′·∆εᵈ") ? GetVarValue(Var["∫σ′·∆εᵈ"], EFEDofType.Stress, null, point, null, 1)[0] : double.NaN;
								nodVar[j] = double.IsNaN(nodVar[j]) ? dis : nodVar[j] + dis;
								j++;
							}
							break;
						}

				}
			}
			return nodVar;
		}

		/// <summary>
		/// The dofTyp argument is ignored; the result depends only on the feature type.
		/// </summary>
		public override bool HasResults(EFEDofType dofTyp = EFEDofType.ALL) => Fea is Telmeza.G3.Features.G3Step;

	}
}
