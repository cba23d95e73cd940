/*
 * Extension helpers that classify materials for the G2 analysis and keep their hardening state
 * variables up to date. CheckStochastic reads one material parameter property. It registers the
 * parameter as random with its shapes and lowers the analysis run count to fit random or
 * multi-column linked data. The Material predicates decide by the material type name string and by
 * option values read through GetParameterValue, so an unlisted type name gets each method's
 * default branch. InitHardeningValue, SyncHardeningValue and RecoverHardeningValue share the
 * matVar dictionary: Init writes the starting value, Sync starts or floors it, and Recover updates
 * it from stress and strain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Synevan.Fe;
using Telmeza;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Shapes;
using Synevan.Numeric;
using Telmeza.Fem;
using Stress = Synevan.Fe.Stress;

namespace Synevan.Analysis.G2 {
	public static partial class G2Extensions {
		#region Stochastic
		/// <summary>
		/// Returns the number of linked data columns of the parameter, or 1 when it is not a linked
		/// function or map. As side effects it may record the parameter as random, lower
		/// analysis.runNum and mark the analysis invalid. Example: FirstColumn 2 and LastColumn 5
		/// give Num 4, and for a non-random parameter runNum becomes Math.Min(runNum, 4).
		/// </summary>
		public static int CheckStochastic(this PropertyDescriptor prop, Material mat, G2Analysis analysis, IAnalysisProgress progress, Dictionary<MaterialParameter, HashSet<SynevanShape>> rndPar, IEnumerable<SynevanShape> rndShp, int rndNum) {
			int Num = 1;
			string S = null;
			if (prop.PropertyType == typeof(MaterialParameter)) {
				// A property of another type, or a null value, leaves Num at 1.
				MaterialParameter M1 = prop.GetValue(prop.Name) as MaterialParameter;
				if (M1 != null) {
					MaterialParameterData D0 = M1.Data[EMaterialParameterDependency.X];
					MaterialParameterData D3 = M1.Data[EMaterialParameterDependency.XZS];

					// Randomness is judged on the XZS dependency data, while linked columns come
					// from the X dependency data.
					bool rand = D3.Type != EMaterialParameterType.Constant;
					if (rand) {
						D3.Random.Box.Reset();
						// The set is created on first sight and then unioned, so repeated calls
						// for other shapes add to it without duplicates.
						if (!rndPar.ContainsKey(M1))
							rndPar[M1] = new HashSet<SynevanShape>();
						if (rndShp != null)
							rndPar[M1].UnionWith(rndShp);
						// For a random parameter only rndNum caps the run count; the column count
						// below does not.
						analysis.runNum = Math.Min(analysis.runNum, rndNum);
					}
					// Linked function data is loaded only when no profile is held yet. On a load
					// failure the error is written, the analysis becomes invalid and Num stays 1.
					if (D0.Type == EMaterialParameterType.Function && D0.IsLinked) {
						if (D0.Profile == null) {
							if (D0.LoadLinkedData(out S)) {
								Num = D0.LastColumn - D0.FirstColumn + 1;
								if (Num > 1 && !rand) analysis.runNum = Math.Min(analysis.runNum, Num);
							} else {
								progress.WriteLine(EProgressPage.Messages, analysis.Stage.Name + ": The data from linked file can not be read for parameter " + prop.Name + (mat != null ? ", material " + mat.Name : "") + ". " + S, EProgressIcon.Error);
								analysis.IsValid = false;
							}
						} else {
							Num = D0.LastColumn - D0.FirstColumn + 1;
							if (Num > 1 && !rand) analysis.runNum = Math.Min(analysis.runNum, Num);
						}
					} else if (D0.Type == EMaterialParameterType.Map && D0.IsLinked) {
						if (D0.Map == null) {
							if (D0.LoadLinkedData(out S)) {
								Num = D0.LastColumn - D0.FirstColumn + 1;
								if (Num > 1 && !rand) analysis.runNum = Math.Min(analysis.runNum, Num);
							} else {
								progress.WriteLine(EProgressPage.Messages, analysis.Stage.Name + ": The data from linked file can not be read for parameter " + prop.Name + (mat != null ? ", material " + mat.Name : "") + ". " + S, EProgressIcon.Error);
								analysis.IsValid = false;
							}
						} else {
							Num = D0.LastColumn - D0.FirstColumn + 1;
							if (Num > 1 && !rand) analysis.runNum = Math.Min(analysis.runNum, Num);
						}
					}
				}
			}
			return Num;
		}
		#endregion

		#region Material Property Extentions
		/// <summary>
		/// Modified Cam Clay never counts as associated. GSK and Bolton read their own flow-rule
		/// parameters, and every other type reads FlowRule. A missing flow-rule value counts as
		/// associated.
		/// </summary>
		public static bool Associated(this Material material) {
			string matName = material.MaterialTypeName.Name;
			if (matName == "Modified Cam Clay") return false;
			if (matName == "HMC") {
				double Phi1 = (double)GetParameterValue(material, "Phi", null);
				double Psi1 = (double)GetParameterValue(material, "Psi");
				object mDC = GetParameterValue(material, "UseDilationCap");
				// The difference is signed, so Psi at or above Phi passes. HMC is then associated
				// only when the dilation cap is active.
				if (Phi1 - Psi1 < 1.0e-8)
					return (EDilationCap)mDC == EDilationCap.Active;
				return false;
			} else if (matName == "GSK") {
				object mFR = GetParameterValue(material, "GSKFlowRule");
				return (mFR == null ? EGSKFlowRule.Associated : (EGSKFlowRule)mFR) == EGSKFlowRule.Associated;
			} else if (matName == "Bolton") {
				object mFR = GetParameterValue(material, "BMFlowRule");
				return (mFR == null ? EBMFlowRule.Associated : (EBMFlowRule)mFR) == EBMFlowRule.Associated;
			} else {
				object mFR = GetParameterValue(material, "FlowRule");
				return (mFR == null ? EFlowRule.Associated : (EFlowRule)mFR) == EFlowRule.Associated;
			}
		}

		/// <summary>
		/// False for the three listed types and true for any other name, unknown ones included.
		/// </summary>
		public static bool LinearPlastic(this Material material) {
			string matName = material.MaterialTypeName.Name;
			if (matName == "Hoek-Brown") return false;
			if (matName == "GSK") return false;
			if (matName == "Bolton") return false;
			return true;
		}

		/// <summary>
		/// False only for AUS and Modified Cam Clay; prbSts does not change the answer.
		/// </summary>
		public static bool StationaryLA(this Material material, EDimensionality prbSts) {
			string matName = material.MaterialTypeName.Name;
			if (matName == "AUS") return false;
			if (matName == "Modified Cam Clay") return false;
			return true;
		}

		/// <summary>
		/// Same as StationaryLA, but HMC also gives false.
		/// </summary>
		public static bool StationaryEP(this Material material, EDimensionality prbSts) {
			// Only stiffness dependent on stresses causes asymmetry
			// Although for 2D problem, out-of-plane stress will affect it.
			string matName = material.MaterialTypeName.Name;
			if (matName == "AUS") return false;
			if (matName == "Modified Cam Clay") return false;
			if (matName == "HMC") return false;
			return true;
		}

		/// <summary>
		/// True only for the seven listed types, and only when the time scope is Terminal.
		/// </summary>
		public static bool NeedInitialStress(this Material material, ETimeScope timeScope) {
			string matName = material.MaterialTypeName.Name;
			if(matName == "Mohr-Coulomb") return timeScope == ETimeScope.Terminal;
			if (matName == "Drucker-Prager") return timeScope == ETimeScope.Terminal;
			if (matName == "GSK") return timeScope == ETimeScope.Terminal;
			if (matName == "HMC") return timeScope == ETimeScope.Terminal;
			if (matName == "Bolton") return timeScope == ETimeScope.Terminal;
			if (matName == "Hoek-Brown") return timeScope == ETimeScope.Terminal;
			if (matName == "Modified Cam Clay") return timeScope == ETimeScope.Terminal;
			return false;
		}

		/// <summary>
		/// For Mohr-Coulomb and Drucker-Prager, dilation counts as constant when the flow rule is
		/// associated or the dilation cap is active. Types not listed give true.
		/// </summary>
		public static bool ConstantDilation(this Material material) {
			string matName = material.MaterialTypeName.Name;
			if (matName == "Mohr-Coulomb" || matName == "Drucker-Prager") 
				return material.Associated() || (EDilationCap)GetParameterValue(material, "UseDilationCap") == EDilationCap.Active;
			if (matName == "GSK") return false;
			if (matName == "Bolton") return false;
			if (matName == "Hoek-Brown") return false;
			if (matName == "HMC") return false;
			return true;
		}

		/// <summary>
		/// Stress-dependent types give false. The five types with a ParSet option give false only
		/// for the Pcs set, and the cast needs ParSet to be present.
		/// </summary>
		public static bool LinearElastic(this Material material) {
			// Whether state stiffness relies on stress
			string matName = material.MaterialTypeName.Name;
			if (matName == "AUS") return false;
			if (matName == "HMC") return false;
			if (matName == "Modified Cam Clay") return false;
			if (matName == "GSK") return (EParSet)GetParameterValue(material, "ParSet") != EParSet.Pcs;
			if (matName == "Mohr-Coulomb") return (EParSet)GetParameterValue(material, "ParSet") != EParSet.Pcs;
			if (matName == "Drucker-Prager") return (EParSet)GetParameterValue(material, "ParSet") != EParSet.Pcs;
			if (matName == "Tresca") return (EParSet)GetParameterValue(material, "ParSet") != EParSet.Pcs;
			if (matName == "Bolton") return (EParSet)GetParameterValue(material, "ParSet") != EParSet.Pcs;
			return true;
		}

		/// <summary>
		/// Each listed type gives false only when its ParSet is Gds; every other type gives true.
		/// </summary>
		public static bool IsotropicElastic(this Material material) {
			// Whether orthotropic plasticity can degrade isotropic plasticity
			string matName = material.MaterialTypeName.Name;
			if (matName == "Mohr-Coulomb") return (EParSet)GetParameterValue(material, "ParSet") != EParSet.Gds;
			if (matName == "Drucker-Prager") return (EParSet)GetParameterValue(material, "ParSet") != EParSet.Gds;
			if (matName == "Linear Elastic") return (EParSet)GetParameterValue(material, "ParSet") != EParSet.Gds;
			if (matName == "Tresca") return (EParSet)GetParameterValue(material, "ParSet") != EParSet.Gds;
			if (matName == "Bolton") return (EParSet)GetParameterValue(material, "ParSet") != EParSet.Gds;
			if (matName == "Hoek-Brown") return (EParSet)GetParameterValue(material, "ParSet") != EParSet.Gds;
			if (matName == "GSK") return (EParSet)GetParameterValue(material, "ParSet") != EParSet.Gds;
			return true;
		}
		/// <summary>
		/// For the listed types, any one of tension cut-off, compression cap or out-of-plane guard
		/// set to Yes gives false. A missing option counts as No, and other types give true.
		/// </summary>
		public static bool SingleYield(this Material material) {
			// Implies both tension and compression regions are stable
			string matName = material.MaterialTypeName.Name;

			if (matName == "Mohr-Coulomb" || matName == "Drucker-Prager"
				|| matName == "AUS" || matName == "GSK" || matName == "HMC" || matName == "Hoek-Brown" || matName == "Bolton") {
				object _tension = GetParameterValue(material, "UseTensionCutOff");
				bool useTensionCutoff = _tension != null ? (EYesNo)_tension == EYesNo.Yes : false;

				object _compcap = GetParameterValue(material, "UseCompressionCap");
				bool useCompressionCap = _compcap != null ? (EYesNo)_compcap == EYesNo.Yes : false;

				object _oop = GetParameterValue(material, "UseOutOfPlaneGuard");
				bool useOutOfPlaneGuard = _oop != null ? (EYesNo)_oop == EYesNo.Yes : false;

				return !(useTensionCutoff || useCompressionCap || useOutOfPlaneGuard);
			}

			return true;
		}

		/// <summary>
		/// Reads the option whatever the material type; a missing option counts as No.
		/// </summary>
		public static bool PorePressureCut(this Material material) {
			object _cav = GetParameterValue(material, "UseCavitationCutOff");
			return _cav != null ? (EYesNo)_cav == EYesNo.Yes : false;
		}
		/// <summary>
		/// AUS, HMC and Modified Cam Clay always harden. The five cap-capable types harden only
		/// when both UseCompressionCap and UseHardening are Yes, and all others never do.
		/// </summary>
		public static bool Hardens(this Material material) {
			// Whether yield surface of the material can expand
			string matName = material.MaterialTypeName.Name;
			if (matName == "AUS") return true; 
			if (matName == "HMC") return true;
			if (matName == "Modified Cam Clay") return true;
			if (matName == "GSK" || matName == "Mohr-Coulomb" || matName == "Drucker-Prager" || matName == "Hoek-Brown" || matName == "Bolton") {

				object _compcap = GetParameterValue(material, "UseCompressionCap");
				object _hard = GetParameterValue(material, "UseHardening");
				bool useCompressionCap = _compcap != null ? (EYesNo)_compcap == EYesNo.Yes : false;
				if (useCompressionCap) {
					if (_hard == null)
						return false;
					return (EYesNo)_hard == EYesNo.Yes;
				}
				return false;
			}

			return false;
		}
		/// <summary>
		/// Only Modified Cam Clay with UseCreep set to Yes creeps.
		/// </summary>
		public static bool Creeps(this Material material) {
			// Whether creep is accounted
			string matName = material.MaterialTypeName.Name;

			if (matName == "Modified Cam Clay") {
				object _cre = GetParameterValue(material, "UseCreep");
				return _cre != null ? (EYesNo)_cre == EYesNo.Yes : false;
			}

			return false;
		}
		/// <summary>
		/// Soil types in the first list use their Drainage parameter, defaulting to Drained, while
		/// AUS and Tresca are always undrained. An unlisted soil type keeps the Drained default,
		/// and every non-soil category is undrained.
		/// </summary>
		public static EDrainage Drainage(this Material material) {
			EDrainage drainage = EDrainage.Drained;

			// Parameter in material
			object _drainage = GetParameterValue(material, "Drainage");

			switch (material.Category) {
				case EMaterialCategory.Soil:
					switch (material.MaterialTypeName.Name) {
						case "Mohr-Coulomb":
						case "Drucker-Prager":
						case "Linear Elastic":
						case "Hoek-Brown":
						case "GSK":
						case "HMC":
						case "Bolton":
						case "Modified Cam Clay":
						case "Rigid":
							if (_drainage == null) drainage = EDrainage.Drained;
							else drainage = (EDrainage)_drainage;
							break;
						case "AUS":
						case "Tresca":
							drainage  = EDrainage.Undrained;
							break;
					}
					break;
				case EMaterialCategory.Concrete:
					drainage  = EDrainage.Undrained;
					break;
				default:
					drainage  = EDrainage.Undrained;
					break;
			}

			return drainage;
		}
		/// <summary>
		/// True when every MaterialParameter in scope has constant X-dependency data. A null
		/// category takes all properties, and otherwise the property category only needs to contain
		/// it as a substring. No parameters, or null parameter values, give true.
		/// </summary>
		public static bool IsConstant(this Material material, string category = null) {
			// Check if all the parameters are constants
			if (material.Parameters != null) {
				PropertyDescriptorCollection properties = ((SynevanParameters)material.Parameters).GetProperties();
				for (int i = 0; i < properties.Count; i++) {
					PropertyDescriptor property = properties[i]; // Must use index to retrieve prop values!

					if (category == null || property.Category.Contains(category)) {
						if (property.PropertyType == typeof(MaterialParameter)) {
							MaterialParameter Par = property.GetValue(property.Name) as MaterialParameter;
							if (Par == null) continue;
							
							if (Par.Data[EMaterialParameterDependency.X].Type != EMaterialParameterType.Constant)
								return false;
						}
					}
				}
			}
			return true;
		}
		/// <summary>
		/// True when any of Weight, Gamma, GammaDry or GammaSat has a maximum X value above 1e-16.
		/// A material absent from the MatPar table gives false.
		/// </summary>
		public static bool HasWeight(this Material material) {
			if (!Telmeza.Extensions.Tables.MatPar.ContainsKey(material))
				return false;
			if (Telmeza.Extensions.Tables.MatPar[material].ContainsKey("Weight")) {
				if ((Telmeza.Extensions.Tables.MatPar[material]["Weight"] as MaterialParameter).Data[EMaterialParameterDependency.X].MaxValue(null) > 1e-16) {
					return true;
				}
			}
			if (Telmeza.Extensions.Tables.MatPar[material].ContainsKey("Gamma")) {
				if ((Telmeza.Extensions.Tables.MatPar[material]["Gamma"] as MaterialParameter).Data[EMaterialParameterDependency.X].MaxValue(null) > 1e-16) {
					return true;
				}
			}
			if (Telmeza.Extensions.Tables.MatPar[material].ContainsKey("GammaDry")) {
				if ((Telmeza.Extensions.Tables.MatPar[material]["GammaDry"] as MaterialParameter).Data[EMaterialParameterDependency.X].MaxValue(null) > 1e-16) {
					return true;
				}
			}
			if (Telmeza.Extensions.Tables.MatPar[material].ContainsKey("GammaSat")) {
				if ((Telmeza.Extensions.Tables.MatPar[material]["GammaSat"] as MaterialParameter).Data[EMaterialParameterDependency.X].MaxValue(null) > 1e-16) {
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Non-soil materials give true and listed soil types give true when drained. Other soil
		/// types such as AUS and Tresca give false.
		/// </summary>
		public static bool DrainedUndrained(this Material material) {
			if (material.Category == EMaterialCategory.Soil) {
				switch (material.MaterialTypeName.Name) {
					case "Mohr-Coulomb":
					case "Drucker-Prager":
					case "Linear Elastic":
					case "Hoek-Brown":
					case "GSK":
					case "HMC":
					case "Bolton":
					case "Modified Cam Clay":
					case "Rigid":
						return material.Drainage() == EDrainage.Drained;
					default:
						return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Every non-soil material gives true; among soils only Linear Elastic and Rigid do.
		/// </summary>
		public static bool AlwaysOneIterate(this Material material) {
			if (material.Category == EMaterialCategory.Soil) {
				switch (material.MaterialTypeName.Name) {
					case "Linear Elastic":
					case "Rigid":
					return true;
				}
			}
			else {
				return true;
			}
			return false;
		}
		public static bool ElasticFixedPhase(this Material material) {
			if (material.MaterialTypeName.Name == "Modified Cam Clay") {
				return true;
			}
			return false;
		}
		#endregion
		#region Derivative
		/// <summary>
		/// Writes a starting hardening value into matVar, one key per family. The cap-hardening
		/// types and AUS write ShsPar, Modified Cam Clay writes hyper, and HMC writes friction. For
		/// the cap-hardening types nothing is written unless both UseCompressionCap and
		/// UseHardening are Yes. A null stsVec counts as zero stress where the code checks it.
		/// </summary>
		public static void InitHardeningValue(this Material material, double[] stsVec, EDimensionality prbSts, Dictionary<EFEDof, double> matVar, Dictionary<EFEDof, int> dofMat, Dictionary<string, double> SclFct, Dictionary<object, double> Par, Dictionary<string, object> nodPar) {
			// Compressive I1, sqrt(J2)
			double i1 = 0, j2 = 0;
			double p = 0, p1 = 0, q = 0;
			double trt = 0, trc = 0, thyd = 0, tdev = 0;
			double dc;
			double[] dev = null;
			string matName = material.MaterialTypeName.Name;

			if (matName == "Mohr-Coulomb" || matName == "Hoek-Brown" || matName == "GSK" || matName == "Bolton" || matName == "Drucker-Prager") {
				object _compcap = GetParameterValue(material, "UseCompressionCap");
				if (_compcap != null) {
					if ((EYesNo)_compcap == EYesNo.Yes) {
						object _ihard = GetParameterValue(material, "UseHardening");
						if (_ihard != null) {
							if ((EYesNo)_ihard == EYesNo.Yes) {
								if (matName == "Mohr-Coulomb" || matName == "Hoek-Brown" || matName == "GSK" || matName == "Bolton") {
									// The I1 from Stress.I1_2D is negated so that compression is
									// positive.
									i1 = stsVec != null ? -Stress.I1_2D(stsVec) : 0;
									j2 = stsVec != null ? Stress.J2_2D(stsVec, prbSts) : 0;
									double fc = (double)nodPar["φᶜ"];

									double sinf = Math.Sin(fc);
									double kc, rc;
									// Cap position through the current stress, with the sine kept
									// above 1e-16 as a divisor. Example: i1 = 100, j2 = 20 and sin
									// φᶜ = 0.5 give kc = 140, and with kᶜ = 120 the stored value
									// is 140.
									kc = i1 + j2 / Math.Max(1e-16, sinf);
									rc = (double)nodPar["kᶜ"];
									// With a near-zero cap angle kc would blow up, so only the kᶜ
									// floor is used.
									if (sinf <= 1e-8) {
										matVar[EFEDof.ShsPar] = rc;
									} else {
										matVar[EFEDof.ShsPar] = Math.Max(kc, rc);
									}
								} else {
									// Drucker-Prager branch: the cap value is p + q / Mᶜ, floored
									// at kᶜ. Example: p = 50, q = 30 and Mᶜ = 1.5 give 70, and kᶜ
									// = 60 keeps 70.
									p = stsVec != null ? -Stress.I1(stsVec, out dev, prbSts, false) : 0;
									q = stsVec != null ? Constant.Sqrt3 * Stress.J2(dev) : 0;
									double kc, rc;
									rc = (double)nodPar["kᶜ"];
									kc = (double)nodPar["Mᶜ"];
									if (kc <= 1e-8) {
										matVar[EFEDof.ShsPar] = rc;
									} else {
										matVar[EFEDof.ShsPar] = Math.Max(p + q / Math.Max(1e-16, kc), rc);
									}
								}
							}
						}
					}
				}
			} else if (matName == "AUS") {
				// su is divided by the table factor cu before use.
				double cu = Telmeza.Extensions.Tables.SafFct[EDAType.EigenCode][matName]["cu"];
				double rho = (double)nodPar["ρ"];
				double a = (double)nodPar["a"];
				double su = ((double)nodPar["su"]) / cu;

				double[] invflowrule = new double[6];
				// The three weights sum to zero. Example: a = 2 and reduced su = 10 give k0 = 10
				// and weights 10, -20, 10.
				double k0 = 0.5 * a * su;
				// sigxx sigyy (sigzz)
				invflowrule[0] = k0;
				invflowrule[1] = -2.0 * k0;
				invflowrule[2] = k0;

				Stress.GetStressInvariants(stsVec, prbSts, out i1, out j2, out p, out q, out trt, out trc, out thyd, out tdev, invflowrule);

				// q is divided by a factor built from rho and the Lode angle trt, and the result
				// is floored at κ min.
				dc = q / (6.0 / (Math.Sqrt(3.0) * (1 + 1.0 / rho) * Math.Cos(trt) - 3.0 * (1 - 1.0 / rho) * Math.Sin(trt)));
				matVar[EFEDof.ShsPar] = Math.Max(dc, Par["κ min"]);
			} else if (matName == "Modified Cam Clay") {  // Update k based on current stress p, q
				if (stsVec != null) {
					Stress.GetStressInvariants(stsVec, prbSts, out i1, out j2, out p, out q, out trt, out trc, out thyd, out tdev);
				}

				double c = (double)nodPar["c"];
				double f = (double)nodPar["φ"];
				double ocr = (double)nodPar["OCR"];
				double xi0 = (double)nodPar["K0"];
				double cS = Telmeza.Extensions.Tables.SafFct[EDAType.EigenCode][matName]["c"];
				double fS = Telmeza.Extensions.Tables.SafFct[EDAType.EigenCode][matName]["Phi"];
				// Cohesion and tan φ are divided by the table factors and floored. Example: φ =
				// 30° and fS = 1.5 give tan 0.577 → 0.385, so φ ≈ 21.1°.
				c = Math.Max(Par["c min"], c / cS);
				f = Math.Max(Par["φ min"], Math.Atan(Math.Tan(f) / fS));
				double sinf = Math.Sin(f);
				double tanf = Math.Tan(f);
				// The c / tan φ shift is skipped when tan φ is near zero, to avoid dividing by it.
				double cph = Math.Abs(tanf) > 1e-16 ? c / tanf : 0;
				// Change to equivalent pressure
				p1 = -p + cph;
				double fl = 0;

				// The slope fl and the OCR correction depend on dimensionality. Any other
				// dimensionality leaves fl at 0 and OCR unchanged.
				if (prbSts == EDimensionality.PlaneStrain || prbSts == EDimensionality.Spatial) {
					fl = 3 * sinf / Math.Sqrt(3 + sinf * sinf);
					fl = 3.0 * fl / Math.Sqrt(9 + fl * fl);
					ocr *= (1.0 + 2.0 * xi0 / Math.Pow(ocr, sinf)) / (1.0 + 2.0 * xi0);
				} else if (prbSts == EDimensionality.Axisym) {
					fl = 3.0 * sinf / (Math.Sqrt(3.0) * Math.Cos(trt) + sinf * Math.Sin(trt));
					double mudsu = 1.0 - sinf;
					double alpha = xi0;
					ocr *= (1 + 2.0 * mudsu) / (1 + 2.0 * alpha);
				}

				// For positive p1 the value is the larger of ocr·p1 and the pressure that puts the
				// current p1, q point on the ellipse, plus 1e-8. It is then floored at pc min.
				// Example: p1 = 100, q = 60, fl = 1.2 and ocr = 1.5 give max(150, 125) = 150.
				matVar[EFEDof.hyper] = Math.Max(Par["pc min"], p1 > 0 ? Math.Max(ocr * p1, p1 + q * q / Math.Max(1e-16, fl * fl * p1) + 1e-8) : 0);
			} else if(matName == "HMC") {
				// HMC: p is shifted by c / tan φ using the reduced strength. Above 1e-8 the
				// mobilised angle from q/p plus ∆φ, capped at φ, sets the friction. That friction
				// only raises the existing matVar entry, which must be present.
				p = stsVec != null ? -Stress.I1(stsVec, out dev, prbSts, false) : 0;
				q = stsVec != null ? Constant.Sqrt3 * Stress.J2(dev) : 0;
				double c = (double)nodPar["c"];
				double f0 = (double)nodPar["φ"];
				double df0 = (double)nodPar["∆φ"];
				double cS = Telmeza.Extensions.Tables.SafFct[EDAType.EigenCode][matName]["c"];
				double fS = Telmeza.Extensions.Tables.SafFct[EDAType.EigenCode][matName]["Phi"];
				c = Math.Max(Par["c min"], c / cS);
				f0 = Math.Max(Par["φ min"], Math.Atan(Math.Tan(f0) / fS));
				double sinf = Math.Sin(f0);
				double tanf = Math.Tan(f0);
				p += Math.Abs(tanf) > 1e-16 ? c / tanf : 0;

				double sita = Stress.Lode(stsVec, prbSts);
				double sinSita = Math.Sin(sita);
				double cosSita = Math.Cos(sita);

				if (p > 1e-8) {
					double divOri = q / Math.Max(1e-16, p);
					double fhard = Math.Min(f0, Math.Asin( divOri * Constant.Sqrt3 * cosSita / (3 - divOri * sinSita)) + df0);
					double sinfhard = Math.Sin(fhard);

					double mudsuhard = 3.0 * sinfhard / (Constant.Sqrt3 * cosSita + sinSita * sinfhard);
					matVar[EFEDof.friction] = Math.Max(matVar[EFEDof.friction], Math.Max(mudsuhard, Par["μ min"]));
				} else {
					// At near-zero pressure the friction is set from the full reduced angle,
					// replacing the previous value.
					double mudsu = 3.0 * sinf / (Constant.Sqrt3 * cosSita + sinSita * sinf);

					matVar[EFEDof.friction] = Math.Max(mudsu, Par["μ min"]);
				}
			}
		}
		/// <summary>
		/// Zero in the family's key means not yet set, so InitHardeningValue fills it; otherwise
		/// the value is only floored at its minimum. Only the cap-hardening types check that ShsPar
		/// exists; AUS, Modified Cam Clay and HMC expect their key to be present.
		/// </summary>
		public static void SyncHardeningValue(this Material material, double[] stsVec, EDimensionality prbSts, Dictionary<EFEDof, double> matVar, Dictionary<EFEDof, int> dofMat, Dictionary<string, double> SclFct, Dictionary<object, double> Par, Dictionary<string, object> nodPar) {
			string matName = material.MaterialTypeName.Name;
			if (matName == "Mohr-Coulomb" || matName == "Hoek-Brown" || matName == "GSK" || matName == "Bolton" || matName == "Drucker-Prager") {
				if (!matVar.ContainsKey(EFEDof.ShsPar)) return;
				// When the cap or hardening is off, InitHardeningValue writes nothing, so the
				// value stays zero and is tried again on the next call.
				if (matVar[EFEDof.ShsPar] == 0) 
					InitHardeningValue(material, stsVec, prbSts, matVar, dofMat, SclFct, Par, nodPar);
				else
					matVar[EFEDof.ShsPar] = Math.Max(matVar[EFEDof.ShsPar], Par["κ min"]);
			} else if (matName == "AUS") {
				if (matVar[EFEDof.ShsPar] == 0)
					InitHardeningValue(material, stsVec, prbSts, matVar, dofMat, SclFct, Par, nodPar);
				else
					matVar[EFEDof.ShsPar] = Math.Max(matVar[EFEDof.ShsPar], Par["κ min"]);
			} else if (matName == "Modified Cam Clay") {
				if (matVar[EFEDof.hyper] == 0)
					InitHardeningValue(material, stsVec, prbSts, matVar, dofMat, SclFct, Par, nodPar);
				else
					matVar[EFEDof.hyper] = Math.Max(matVar[EFEDof.hyper], Par["pc min"]);
			} else if (matName == "HMC") {
				if (matVar[EFEDof.friction] == 0)
					InitHardeningValue(material, stsVec, prbSts, matVar, dofMat, SclFct, Par, nodPar);
				else
					matVar[EFEDof.friction] = Math.Max(matVar[EFEDof.friction], Par["μ min"]);
			}
		}
		/// <summary>
		/// Rebuilds the hardening value after a step. AUS copies the ShsPar slot of stsVec and
		/// bounds it between κ min and reduced su. Modified Cam Clay updates hyper from plastic
		/// volumetric strain. HMC keeps friction between the mobilised q/p and the peak value.
		/// </summary>
		public static void RecoverHardeningValue(this Material material, double[] stsOld, double[] stsVec, double[] strVec, double[] dStrP, EDimensionality prbSts, Dictionary<EFEDof, double> matVar, Dictionary<EFEDof, int> dofMat, Dictionary<object, double> Par, Dictionary<string, object> nodPar) {
			double p = 0, q = 0;
			double[] dev = null;
			string matName = material.MaterialTypeName.Name;
			if (matName == "AUS") {
				double cu = Telmeza.Extensions.Tables.SafFct[EDAType.EigenCode][matName]["cu"];
				double su = ((double)nodPar["su"]) / cu;
				matVar[EFEDof.ShsPar] = Math.Min(su, Math.Max(Par["κ min"], stsVec[dofMat[EFEDof.ShsPar]]));
			} else if (matName == "Modified Cam Clay") {
				// No stress or no hyper entry leaves the value unchanged.
				if (stsVec == null || !matVar.ContainsKey(EFEDof.hyper)) return;
				double tmpTrt;
				Stress.GetStressIniInvariants(stsVec, prbSts, out tmpTrt, out p);

				// When the negated pressure is at least half of the stored hyper value, no update
				// is made.
				if (-p >= 0.5 * matVar[EFEDof.hyper]) return;

				double e0 = (double)nodPar["e0"];
				double cc = (double)nodPar["Cc"];
				double cr = (double)nodPar["Cr"];
				double comp = 1 + e0;
				// Volumetric strain and its plastic increment are the negated sums of the X, Y and
				// Z components located through dofMat.
				double eps1 = -(strVec[dofMat[EFEDof.X]] + strVec[dofMat[EFEDof.Y]] + strVec[dofMat[EFEDof.Z]]);
				double dps1 = -(dStrP[dofMat[EFEDof.X]] + dStrP[dofMat[EFEDof.Y]] + dStrP[dofMat[EFEDof.Z]]);
				double jaco = comp * Math.Exp(-eps1); // derivative
				double qcOld = stsOld[dofMat[EFEDof.hyper]];
				// ln pc moves by jaco·dps1 / (Cc - Cr), is capped at the old value and floored at
				// pc min, so it never grows. Example: old value 100, 1 + e0 = 1.8, eps1 = 0, dps1
				// = -0.01 and Cc - Cr = 0.18 give exp(ln 100 - 0.1) ≈ 90.48.
				matVar[EFEDof.hyper] = Math.Max(Par["pc min"], Math.Min(qcOld, Math.Exp(Math.Log(qcOld) + jaco * dps1 / (cc - cr))));
			} else if (matName == "HMC") {
				p = stsVec != null ? -Stress.I1(stsVec, out dev, prbSts, false) : 0;
				q = stsVec != null ? Constant.Sqrt3 * Stress.J2(dev) : 0;
				double c = (double)nodPar["c"];
				double f = (double)nodPar["φ"];
				double cS = Telmeza.Extensions.Tables.SafFct[EDAType.EigenCode][matName]["c"];
				double fS = Telmeza.Extensions.Tables.SafFct[EDAType.EigenCode][matName]["Phi"];
				c = Math.Max(Par["c min"], c / cS);
				f = Math.Max(Par["φ min"], Math.Atan(Math.Tan(f) / fS));
				double sinf = Math.Sin(f);
				double tanf = Math.Tan(f);
				p += Math.Abs(tanf) > 1e-16 ? c / tanf : 0;

				// The friction is first raised to the mobilised ratio q/p, with p shifted by
				// cohesion and floored at μ min. It is then capped at the peak value from the
				// reduced φ and the Lode angle.
				matVar[EFEDof.friction] = Math.Max(matVar[EFEDof.friction], Math.Max(Par["μ min"], q / Math.Max(1e-16, p)));
				double sita = Stress.Lode(stsVec, prbSts);
				double sinSita = Math.Sin(sita);
				double cosSita = Math.Cos(sita);
				double mudsu = 3.0 * sinf / (Constant.Sqrt3 * cosSita + sinSita * sinf);
				matVar[EFEDof.friction] = Math.Min(matVar[EFEDof.friction], mudsu);
			}
		}
		#endregion
	}
}
