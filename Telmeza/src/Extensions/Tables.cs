/*
 * Keeps static tables of material parameters, safety factors, scaling factors and cloned material
 * variants, each rebuilt from scratch by its own Init method. InitScalingFactors turns a mesh
 * scaling choice and a length factor into named unit factors. InitMaterialParameters reads every
 * material property, multiplies numeric ones by the matching factor and stores them, or typed
 * option values, in MatPar. ScaleMaterialParameters later moves MatPar and a separate limits
 * dictionary from one factor set to another, so MatPar must already be filled. InitSafetyFactors
 * and InitMaterialDerivatives fill SafFct and MatDrv independently.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Parameters;
using Synevan.Shapes;

namespace Telmeza.Extensions
{
	public static class Tables
	{
		// Dictionary with Material Parameters
		public static Dictionary<Material, Dictionary<String, dynamic>> MatPar;

		// Dictionary with Safety Factors
		public static Dictionary<EDAType, Dictionary<dynamic, Dictionary<dynamic, Double>>> SafFct;

		// Dictionary with Scaling Factors
		public static Dictionary<String, Double> SclFct;

		// Material Derivative dictionary
		public static Dictionary<KeyValuePair<Material, EFEType>, Material> MatDrv; // Dictionary for AssignMaterialDerivatives

		/// <summary>
		/// Applies the property's min/max bounds to the named MaterialParameter, prepares its map
		/// or profile data for this run, and builds or refreshes its random field. It then returns
		/// a clone of that object.
		/// </summary>
		public static MaterialParameter InitAsMaterialParameter(this SynevanProperty prop, String name, SynevanParameters info, Int32 run)
		{
			// When this setting is present it must be a boxed Int32, because it is unboxed with a
			// direct cast.
			Object val = info.GetValue("DigitsGeometry");
			// Tolerance is ten to the minus geometry digit count clamped to 1..8, so 3 digits gives
			// 0.001; with no setting it falls back to 0.001.
			Double tol = val != null ? Math.Pow(10.0, -Math.Max(1, Math.Min((Int32)val, 8))) : 0.001;
			
			// The property must hold a MaterialParameter. Otherwise `as` gives null and the Data
			// lookups throw, which is why InitMaterialParameters calls this only for
			// MaterialParameter-typed properties.
			MaterialParameter par = prop.GetValue(name) as MaterialParameter;
			MaterialParameterData data = par.Data[EMaterialParameterDependency.None];
			MaterialParameterData rand = par.Data[EMaterialParameterDependency.RandomField];

			// Bounds arrive as text and are parsed with the invariant culture, so "2.5" reads the
			// same on every locale; non-numeric text throws FormatException.
			if (prop.setMinimumValue != null)
				par.Min = (Double)Double.Parse(prop.setMinimumValue, CultureInfo.InvariantCulture);

			if (prop.setMaximumValue != null)
				par.Max = (Double)Double.Parse(prop.setMaximumValue, CultureInfo.InvariantCulture);

			if (data.Type == EMaterialParameterType.Map)
			{
				// An invalid map is built with the tolerance. A valid, linked map instead loads a
				// column: the run number when there is no random field, otherwise always column 1.
				// For example, run 3 without a random field loads column 3.
				if (!data.Map.IsValid)
					data.Map.Build(tol, name);
				else if (data.IsLinked)
					data.LoadColumn(rand.Type == EMaterialParameterType.None ? run : 1);
			}
			else if (data.Type == EMaterialParameterType.Profile)
			{
				if (!data.Profile.IsValid)
					data.Profile.Build(tol, name);
				else if (data.IsLinked)
					data.LoadColumn(rand.Type == EMaterialParameterType.None ? run : 1);
			}

			// When absent, the settings default to seed 0, GaussianRandomFieldCovExp and 1000
			// terms.
			if (rand.Type != EMaterialParameterType.None)
			{
				val = info.GetValue("RFseed");
				Int32 sed = val != null ? (Int32)val : 0;
				// The seed is passed only on run 1 and later runs pass 0, so on those runs the
				// field is rebuilt only when it is not yet valid.
				Int32 sdi = run == 1 ? sed : 0;
				val = info.GetValue("RFtype");
				ERandomField typ = (ERandomField)(val != null ? (ERandomField)val : ERandomField.GaussianRandomFieldCovExp);
				val = info.GetValue("RFterms");
				Int32 num = val != null ? (Int32)val : 1000;
				// With seed 5 and run 3, sdi is 0, so a valid field is updated, and the last
				// argument is false only when the stored Seed equals 5 + 3 - 1 = 7.
				if (!rand.Random.IsValid || sdi != 0)
					rand.Random.Build(sdi, typ, num, name);
				else
					rand.Random.Update(typ, num, name, rand.Random.Seed - sed != run - 1);
			}

			return par.Clone() as MaterialParameter;
		}

		/// <summary>
		/// Rebuilds MatPar for the given run and discards earlier entries. The SclFct argument
		/// hides the static field of the same name, so factors come only from the caller's
		/// dictionary. That dictionary needs Length for every MaterialParameter-typed property,
		/// plus whatever entries the property names select.
		/// </summary>
		public static void InitMaterialParameters(IEnumerable<Material> materials, SynevanParameters info, Dictionary<String, Double> SclFct, Int32 run)
		{
			// Initialize parameter dictionaries
			MatPar = new Dictionary<Material, Dictionary<String, dynamic>>();

			// Loop through materials
			foreach (Material mat in materials)
			{
				// A material listed twice gets a fresh dictionary the second time, which drops its
				// first entries.
				MatPar[mat] = new Dictionary<String, dynamic>();

				// Loop through properties
				PropertyDescriptorCollection pro = ((SynevanParameters)mat.Parameters).GetProperties();
				for (Int32 k = 0; k < pro.Count; k++)
				{
					// Every descriptor must be a SynevanProperty; any other type gives null and
					// prop.Name throws.
					SynevanProperty prop = pro[k] as SynevanProperty;
					String name = prop.Name;

					// General scaling
					Double scl = 1.0;

					// Categories
					switch (name)
					{
						// Option properties are stored as their value when it has the expected
						// type, otherwise as null (false for these two flags). They leave scl at
						// 1.0.
						case "Permeable":
						case "DampOscillations":
							dynamic yn = prop.GetValue(name);
							MatPar[mat][name] = yn is Boolean ? yn : false;
							break;
						case "WeightType":
							dynamic loadtype = prop.GetValue(name);
							MatPar[mat][name] = loadtype is EDALoadType ? loadtype : null;
							break;
						case "Drainage":
							dynamic drain = prop.GetValue(name);
							MatPar[mat][name] = drain is EDrainage ? drain : null;
							break;
						case "ParSet":
							dynamic paramset = prop.GetValue(name);
							MatPar[mat][name] = paramset is EParSet ? paramset : null;
							break;
						case "ParSetGSK":
							dynamic paramsetgskexp = prop.GetValue(name);
							MatPar[mat][name] = paramsetgskexp is EParSetGSK ? paramsetgskexp : null;
							break;
						case "ParSetPile":
							dynamic paramsetpile = prop.GetValue(name);
							MatPar[mat][name] = paramsetpile is EParSetPile ? paramsetpile : null;
							break;
						case "ParSetSoilPileStiffness":
							dynamic paramsetsoilpilestiff = prop.GetValue(name);
							MatPar[mat][name] = paramsetsoilpilestiff is EParSetSoilPileStiffness ? paramsetsoilpilestiff : null;
							break;
						case "FlowRule":
							dynamic flowrule = prop.GetValue(name);
							MatPar[mat][name] = flowrule is EFlowRule ? flowrule : null;
							break;
						case "GSKFlowRule":
							dynamic gskflowrule = prop.GetValue(name);
							MatPar[mat][name] = gskflowrule is EGSKFlowRule ? gskflowrule : null;
							break;
						case "BMFlowRule":
							dynamic bmflowrule = prop.GetValue(name);
							MatPar[mat][name] = bmflowrule is EBMFlowRule ? bmflowrule : null;
							break;
						case "HMCFlowRule":
							dynamic hmcflowrule = prop.GetValue(name);
							MatPar[mat][name] = hmcflowrule is EHMCFlowRule ? hmcflowrule : null;
							break;
						case "TSOption":
							dynamic tsrule = prop.GetValue(name);
							MatPar[mat][name] = tsrule is ETSOption ? tsrule : null;
							break;
						case "AUSOption":
							dynamic ausrule = prop.GetValue(name);
							MatPar[mat][name] = ausrule is EAUSOption ? ausrule : null;
							break;
						case "YieldOption":
							dynamic yieldrule = prop.GetValue(name);
							MatPar[mat][name] = yieldrule is EYieldPlate ? yieldrule : null;
							break;
						case "Saturation":
							dynamic satrule = prop.GetValue(name);
							MatPar[mat][name] = satrule is ESaturationOption ? satrule : null;
							break;
						case "Directionality":
							dynamic a1 = prop.GetValue(name);
							MatPar[mat][name] = a1 is EDirectionality ? a1 : null;
							break;
						case "StrengthAnisotropy":
							dynamic a2 = prop.GetValue(name);
							MatPar[mat][name] = a2 is EStrengthAnisotropy ? a2 : null;
							break;
						case "DeviatoricFit":
							dynamic a3 = prop.GetValue(name);
							MatPar[mat][name] = a3 is EDeviatoricFit ? a3 : null;
							break;
						case "InitialConditions":
							dynamic a4 = prop.GetValue(name);
							MatPar[mat][name] = a4 is EInitialConditions ? a4 : null;
							break;
						case "UseDilationCap":
							dynamic a5 = prop.GetValue(name);
							MatPar[mat][name] = a5 is EDilationCap || a5 is EYesNo ? a5: null;
							break;
						case "UseReducedSystem":
						case "UseTensionCutOff":
						case "UseCreep":
						case "UseCSL":
						case "UseFissures":
						case "UsePlaneOne":
						case "UsePlaneTwo":
						case "UseShearLimits":
						case "UseCompressionCap":
						case "ReducibleStrength":
						case "UseHardening":
						case "UseCavitationCutOff":
						case "DavisCorrection":
							dynamic a6 = prop.GetValue(name);
							MatPar[mat][name] = a6 is EYesNo ? a6 : null;
							break;
						// Stress-gamma
						case "GammaSat":
						case "GammaDry":
						case "Gamma":
							// After a Prototype setup with length factor 10 the Gamma factor is
							// 0.001, so a Double-typed Gamma of 20 is stored as 0.02.
							scl = SclFct["Gamma"];
							break;
						// Stress
						case "deltaPmin":
						case "SigPsi":
						case "K0Sig0":
						case "Sigma0":
						case "Weight":
						case "ElasticModulus":
						case "cumin":
						case "cumax":
						case "SIGci":
						case "cu":
						case "kt":
						case "kc":
						case "Hc":
						case "pt":
						case "suc":
						case "sue":
						case "cF1":
						case "cF2":
						case "cInf":
						case "SIGt":
						case "ktF1":
						case "ktF2":
						case "Pref":
						case "A":
						case "C":
						case "c":
						case "k":
							// With the same setup Stress is 0.01, so a Double-typed c of 50 is
							// stored as 0.5.
							scl = SclFct["Stress"];
							break;
						// Length2
						case "PlasticModulus":
						case "CrossAreaPile":
							scl = SclFct["Length"] * SclFct["Length"];
							break;
						// Stress (x1000)
						case "Ey":
						case "Eu":
						case "E50":
						case "G50":
						case "Eur":
						case "Gur":
						case "Kur":
						case "Gxy":
						case "E":
						case "G":
						case "K":
							// Stress 0.01 gives scl 10, so an E of 3 becomes 30.
							// ScaleMaterialParameters uses the plain stress ratio for these names
							// because the 1000 cancels between old and new.
							scl = 1.0e+003 * SclFct["Stress"];
							break;
						// Length
						case "Diameter":
						case "WallThickness":
						case "Width":
						case "kx":
						case "ky":
						case "Spacing":
							scl = SclFct["Length"];
							break;
						// Length-stress
						case "betta":
						case "B":
							// This is the inverse of the stress factor: Stress 0.01 gives scl 100.
							scl = 1.0 / SclFct["Stress"];
							break;
						// Force
						case "BaseStiffness":
						case "AxialStrength":
						case "NormalStiffness":
						case "LateralStrength":
						case "n0":
							scl = SclFct["Force"];
							break;
						// Force-length
						case "BaseStrength":
							scl = SclFct["Force"] * SclFct["Length"];
							break;
						// Force per length
						case "LateralStiffness":
						case "AxialStiffness":
							scl = SclFct["Force"] / SclFct["Length"];
							break;
						// Length
						case "CrossArea":
							scl = SclFct["Length"];
							break;
						// Length3
						case "MomentInertia":
							scl = SclFct["Length"] * SclFct["Length"] * SclFct["Length"];
							break;
						// Length4
						case "MomentInertiaPile":
							scl = SclFct["Length"] * SclFct["Length"] * SclFct["Length"] * SclFct["Length"];
							break;
						// Moment
						case "RotationalStiffness":
						case "m0":
							scl = SclFct["Moment"];
							break;
						// Moment2-length-work
						case "BendingStiffness":
							// Prototype with factor 10 in two dimensions gives 1 * 1 * 10 / 1 =
							// 10. In three dimensions Work is also 10, so scl is 1.
							scl = SclFct["Moment"] * SclFct["Moment"] * SclFct["Length"] / SclFct["Work"];
							break;
					}

					// Only MaterialParameter and Double properties are stored with scl. A property
					// of another type that no option case matched gets no MatPar entry.
					if (prop.PropertyType == typeof(MaterialParameter))
					{
						MatPar[mat][name] = InitAsMaterialParameter(prop, name, info, run);
						(MatPar[mat][name] as MaterialParameter).Scale(scl, SclFct["Length"]);
					} 
					else if (prop.PropertyType == typeof(Double))
					{
						// Plain Double values are wrapped in a new MaterialParameter holding value
						// times scl, so every numeric MatPar entry is a MaterialParameter.
						MatPar[mat][name] = new MaterialParameter();
						(MatPar[mat][name] as MaterialParameter).Data[EMaterialParameterDependency.None].SetParameterValue((Double)prop.GetValue(name) * scl);
					}

					switch(name)
					{
						// This runs as soon as Gamma is stored. A GammaSat or GammaDry property
						// enumerated later overwrites its clone, and one enumerated earlier is
						// overwritten by it.
						case "Gamma":
							MatPar[mat]["GammaSat"] = (MatPar[mat]["Gamma"] as MaterialParameter).Clone();
							MatPar[mat]["GammaDry"] = (MatPar[mat]["Gamma"] as MaterialParameter).Clone();
							break;
						case "CrossArea":
						case "NormalStiffness":
						case "n0":
							// The raw Spacing setting must be a boxed Double and divides the
							// already scaled value, with length argument 1.0; for example, Spacing
							// 2 halves NormalStiffness. Without a Spacing setting the value is
							// unchanged.
							if (((SynevanParameters)mat.Parameters).GetValue("Spacing") != null)
								(MatPar[mat][name] as MaterialParameter).Scale(1.0 / (Double)((SynevanParameters)mat.Parameters).GetValue("Spacing"), 1.0);
							break;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds MatDrv, keyed by material paired with FE type. Each Bar material gets a clone
		/// for Stress and one for Strength, each Geogrid a clone for Strength, and other categories
		/// get nothing.
		/// </summary>
		public static void InitMaterialDerivatives(Dictionary<Material, HashSet<SynevanShape>> materials)
		{
			MatDrv = new Dictionary<KeyValuePair<Material, EFEType>, Material>(); // Dictionary for AssignMaterialDerivatives

			// Loop through materials
			foreach (Material mat in materials.Keys)
			{
				switch(mat.Category)
				{
					case EMaterialCategory.Bar:
						if (!MatDrv.Keys.Any(k => k.Key == mat && k.Value == EFEType.Stress)) // Only create once
							MatDrv[new KeyValuePair<Material, EFEType>(mat, EFEType.Stress)] = mat.Clone() as Material;
						if (!MatDrv.Keys.Any(k => k.Key == mat && k.Value == EFEType.Strength)) // Only create once
							MatDrv[new KeyValuePair<Material, EFEType>(mat, EFEType.Strength)] = mat.Clone() as Material;
						break;
					case EMaterialCategory.Geogrid:
						if (!MatDrv.Keys.Any(k => k.Key == mat && k.Value == EFEType.Strength)) // Only create once
							MatDrv[new KeyValuePair<Material, EFEType>(mat, EFEType.Strength)] = mat.Clone() as Material;
						break;
				}
			}
		}

		/// <summary>
		/// Converts stored values from OldSclFct to NewSclFct by multiplying each by the ratio of
		/// the matching factors, after updating Par through ScalePar. MatPar must already be
		/// filled, and both factor dictionaries need Length plus every key the present names
		/// select.
		/// </summary>
		public static void ScaleMaterialParameters(Dictionary<dynamic, Double> Par, Dictionary<String, Double> OldSclFct, Dictionary<String, Double> NewSclFct)
		{
			// Parameter dictionaries
			ScalePar(Par, OldSclFct, NewSclFct);

			// Loop through materials
			foreach (Material mat in MatPar.Keys.ToList())

				// Loop through all available material parameters, check whether they are stress/strain-type parameters
				foreach (String name in MatPar[mat].Keys.ToList().Where(ke => MatPar[mat][ke] is MaterialParameter))
				{
					// Only MaterialParameter entries are rescaled, so option values are skipped.
					MaterialParameter par = MatPar[mat][name] as MaterialParameter;
					// Names not listed keep 1.0 but still receive the length ratio passed to
					// Scale.
					Double val = 1.0;

					switch(name)
					{
						case "Gamma":
						case "GammaSat":
						case "GammaDry":
							// Each ratio mirrors the initial factor. For example, old Gamma 0.001
							// and new 1 multiply by 1000, which undoes a Prototype conversion with
							// factor 10.
							val = NewSclFct["Gamma"] / OldSclFct["Gamma"];
							break;
						case "deltaPmin":
						case "SigPsi":
						case "K0Sig0":
						case "Sigma0":
						case "Weight":
						case "ElasticModulus":
						case "cumin":
						case "cumax":
						case "SIGci":
						case "cu":
						case "kt":
						case "kc":
						case "Hc":
						case "pt":
						case "suc":
						case "sue":
						case "cF1":
						case "cF2":
						case "cInf":
						case "SIGt":
						case "ktF1":
						case "ktF2":
						case "Pref":
						case "A":
						case "C":
						case "c":
						case "k":
							val = NewSclFct["Stress"] / OldSclFct["Stress"];
							break;
						case "PlasticModulus":
						case "CrossAreaPile":
							val = Math.Pow(NewSclFct["Length"], 2.0) / Math.Pow(OldSclFct["Length"], 2.0);
							break;
						case "Ey":
						case "Eu":
						case "E50":
						case "G50":
						case "Eur":
						case "Gur":
						case "Kur":
						case "Gxy":
						case "E":
						case "G":
						case "K":
							val = NewSclFct["Stress"] / OldSclFct["Stress"];
							break;
						case "Width":
						case "Diameter":
						case "kx":
						case "ky":
						case "WallThickness":
						case "Spacing":
							val = NewSclFct["Length"] / OldSclFct["Length"];
							break;
						case "betta":
						case "B":
							// The ratio here is old over new, matching the 1 / Stress factor
							// applied at initialisation.
							val = OldSclFct["Stress"] / NewSclFct["Stress"];
							break;
						case "n0":
						case "BaseStiffness":
						case "AxialStrength":
						case "NormalStiffness":
						case "LateralStrength":
							val = NewSclFct["Force"] / OldSclFct["Force"];
							break;
						case "BaseStrength":
							val = NewSclFct["Force"] * NewSclFct["Length"] / OldSclFct["Force"] / OldSclFct["Length"];
							break;
						case "AxialStiffness":
						case "LateralStiffness":
							val = NewSclFct["Force"] * OldSclFct["Length"] / NewSclFct["Length"] / OldSclFct["Force"];
							break;
						case "CrossArea":
							// Like the initial factor, this uses one power of Length, and the
							// Spacing division stays in place because only a ratio is applied.
							val = NewSclFct["Length"] / OldSclFct["Length"];
							break;
						case "MomentInertia":
							val = Math.Pow(NewSclFct["Length"], 3.0) / Math.Pow(OldSclFct["Length"], 3.0);
							break;
						case "MomentInertiaPile":
							val = Math.Pow(NewSclFct["Length"], 4.0) / Math.Pow(OldSclFct["Length"], 4.0);
							break;
						case "m0":
						case "RotationalStiffness":
							val = NewSclFct["Moment"] / OldSclFct["Moment"];
							break;
						case "BendingStiffness":
							// For example, old Prototype factor 10 in two dimensions (Moment 1,
							// Length 10, Work 1) and new None give num 1, den 10 and val 0.1.
							Double num = Math.Pow(NewSclFct["Moment"], 2.0) * NewSclFct["Length"] / NewSclFct["Work"];
							Double den = Math.Pow(OldSclFct["Moment"], 2.0) * OldSclFct["Length"] / OldSclFct["Work"];
							val = num / den;
							break;
					}
					
					// Every rescaled parameter gets the length ratio as its second argument,
					// whatever val is.
					par.Scale(val, NewSclFct["Length"] / OldSclFct["Length"]);
				}
		}

		/// <summary>
		/// Multiplies fifteen fixed Par entries in place by the new-over-old stress ratio. Each key
		/// must exist, or the indexer throws KeyNotFoundException.
		/// </summary>
		public static void ScalePar(Dictionary<dynamic, Double> Par, Dictionary<String, Double> OldSclFct, Dictionary<String, Double> NewSclFct)
		{
			// Update Parameter values
			Par["E min"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["K min"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["H min"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["H rcv"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["HMC min"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["p min"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["κ min"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["pc min"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["μ min"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["p suit"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["pc suit"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["c min"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["c min, NA"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["kt min"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
			Par["c water"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
		}

		/// <summary>
		/// Rebuilds SafFct. Each factor is 1.0 when its setting is absent or design is "Unity";
		/// otherwise it is the setting cast to Double, so a present setting must be a boxed Double.
		/// </summary>
		public static void InitSafetyFactors(SynevanParameters info, String design)
		{
			// Initialize Safety Factors Dictionary
			SafFct = new Dictionary<EDAType, Dictionary<dynamic, Dictionary<dynamic, Double>>>();
			SafFct[EDAType.Loads] = new Dictionary<dynamic, Dictionary<dynamic, Double>>();
			SafFct[EDAType.Resistances] = new Dictionary<dynamic, Dictionary<dynamic, Double>>();
			SafFct[EDAType.Materials] = new Dictionary<dynamic, Dictionary<dynamic, Double>>();

			// Resistances
			Object val = info.GetValue("UWU_Permanent");
			// Resistance factors exist only for the Permanent category.
			SafFct[EDAType.Resistances][EDALoadType.Displacement] = new Dictionary<dynamic, Double>();
			SafFct[EDAType.Resistances][EDALoadType.Displacement][EDALoadCategory.Permanent] = val == null || design == "Unity" ? 1.0 : (Double)val;

			val = info.GetValue("UWF_Permanent");
			SafFct[EDAType.Resistances][EDALoadType.Force] = new Dictionary<dynamic, Double>();
			SafFct[EDAType.Resistances][EDALoadType.Force][EDALoadCategory.Permanent] = val == null || design == "Unity" ? 1.0 : (Double)val;

			// Loads
			SafFct[EDAType.Loads][EDALoadType.Displacement] = new Dictionary<dynamic, Double>();

			val = info.GetValue("U_Permanent");
			SafFct[EDAType.Loads][EDALoadType.Displacement][EDALoadCategory.Permanent] = val == null || design == "Unity" ? 1.0 : (Double)val;

			val = info.GetValue("U_Variable");
			SafFct[EDAType.Loads][EDALoadType.Displacement][EDALoadCategory.Variable] = val == null || design == "Unity" ? 1.0 : (Double)val;

			val = info.GetValue("U_Accidental");
			SafFct[EDAType.Loads][EDALoadType.Displacement][EDALoadCategory.Accidental] = val == null || design == "Unity" ? 1.0 : (Double)val;

			SafFct[EDAType.Loads][EDALoadType.Force] = new Dictionary<dynamic, Double>();

			val = info.GetValue("F_Permanent");
			SafFct[EDAType.Loads][EDALoadType.Force][EDALoadCategory.Permanent] = val == null || design == "Unity" ? 1.0 : (Double)val;

			val = info.GetValue("F_Variable");
			SafFct[EDAType.Loads][EDALoadType.Force][EDALoadCategory.Variable] = val == null || design == "Unity" ? 1.0 : (Double)val;

			val = info.GetValue("F_Accidental");
			SafFct[EDAType.Loads][EDALoadType.Force][EDALoadCategory.Accidental] = val == null || design == "Unity" ? 1.0 : (Double)val;

			// Materials
			SafFct[EDAType.Materials]["Mohr-Coulomb"] = new Dictionary<dynamic, Double>();

			// The same c and Phi settings are read for Mohr-Coulomb, Modified Cam Clay and HMC, so
			// those models share factors; Tresca and AUS likewise share cu.
			val = info.GetValue("c");
			SafFct[EDAType.Materials]["Mohr-Coulomb"]["c"] = val == null || design == "Unity" ? 1.0 : (Double)val;

			val = info.GetValue("Phi");
			SafFct[EDAType.Materials]["Mohr-Coulomb"]["Phi"] = val == null || design == "Unity" ? 1.0 : (Double)val;

			SafFct[EDAType.Materials]["Modified Cam Clay"] = new Dictionary<dynamic, Double>();

			val = info.GetValue("c");
			SafFct[EDAType.Materials]["Modified Cam Clay"]["c"] = val == null || design == "Unity" ? 1.0 : (Double)val;

			val = info.GetValue("Phi");
			SafFct[EDAType.Materials]["Modified Cam Clay"]["Phi"] = val == null || design == "Unity" ? 1.0 : (Double)val;

			SafFct[EDAType.Materials]["HMC"] = new Dictionary<dynamic, Double>();

			val = info.GetValue("c");
			SafFct[EDAType.Materials]["HMC"]["c"] = val == null || design == "Unity" ? 1.0 : (Double)val;

			val = info.GetValue("Phi");
			SafFct[EDAType.Materials]["HMC"]["Phi"] = val == null || design == "Unity" ? 1.0 : (Double)val;

			SafFct[EDAType.Materials]["Tresca"] = new Dictionary<dynamic, Double>();

			val = info.GetValue("cu");
			SafFct[EDAType.Materials]["Tresca"]["cu"] = val == null || design == "Unity" ? 1.0 : (Double)val;

			SafFct[EDAType.Materials]["AUS"] = new Dictionary<dynamic, Double>();

			val = info.GetValue("cu");
			SafFct[EDAType.Materials]["AUS"]["cu"] = val == null || design == "Unity" ? 1.0 : (Double)val;
		}

		/// <summary>
		/// Rebuilds SclFct with twelve named factors; dimensionality affects only Work.
		/// </summary>
		public static void InitScalingFactors(SynevanParameters info, Double lenScl, EDimensionality prbSts)
		{
			// Initialize Scale Factors Dictionary
			SclFct = new Dictionary<String, Double>();

			// Geometric Scaling
			Object val = info.GetValue("MeshScaling");
			EScaling scl = val != null ? (EScaling)val : EScaling.None;
			// Automatic resolves by lenScl: above 1 is Prototype, below 1 is Model, and exactly 1
			// is None. Any value the switch does not handle leaves SclFct empty.
			scl = scl == EScaling.Automatic ? (lenScl > 1.0 ? EScaling.Prototype : (lenScl < 1.0 ? EScaling.Model : EScaling.None)) : scl;

			switch (scl)
			{
				// Dimensionless
				case EScaling.None:
					SclFct["Length"] = 1.0;
					SclFct["Velocity"] = 1.0;
					SclFct["Head"] = 1.0;
					SclFct["Stress"] = 1.0;
					SclFct["Gamma"] = 1.0;
					SclFct["Weight"] = 1.0;
					SclFct["C_Load"] = 1.0;
					SclFct["D_Load"] = 1.0;
					SclFct["B_Load"] = 1.0;
					SclFct["Moment"] = 1.0;
					SclFct["Force"] = 1.0;
					SclFct["Work"] = 1.0;
					break;
				// Prototype
				case EScaling.Prototype:
					// With lenScl 10: Stress 0.01, Gamma 0.001, Force 0.1, B_Load 0.001, Moment 1,
					// and Work 10 in three dimensions, otherwise 1.
					SclFct["Length"] = lenScl;
					SclFct["Velocity"] = lenScl;
					SclFct["Head"] = lenScl;
					SclFct["Stress"] = (1.0 / lenScl) / lenScl;
					SclFct["Gamma"] = ((1.0 / lenScl) / lenScl) / lenScl;
					SclFct["Weight"] = 1.0 / lenScl / lenScl;
					SclFct["C_Load"] = 1.0 / lenScl;
					SclFct["D_Load"] = 1.0 / lenScl / lenScl;
					SclFct["B_Load"] = 1.0 / lenScl / lenScl / lenScl;
					SclFct["Moment"] = 1.0;
					SclFct["Force"] = 1.0 / lenScl;
					SclFct["Work"] = prbSts == EDimensionality.Three ? lenScl : 1.0;
					break;
				// Model Scale
				case EScaling.Model:
					// With lenScl 0.5: Gamma 2, Moment 0.25, Force 0.5, and Work 0.125 in three
					// dimensions, otherwise 0.25.
					SclFct["Length"] = lenScl;
					SclFct["Velocity"] = lenScl;
					SclFct["Head"] = lenScl;
					SclFct["Stress"] = 1.0;
					SclFct["Gamma"] = 1.0/lenScl;
					SclFct["Weight"] = 1.0;
					SclFct["C_Load"] = lenScl;
					SclFct["D_Load"] = 1.0;
					SclFct["B_Load"] = 1.0/lenScl;
					SclFct["Moment"] = lenScl * lenScl;
					SclFct["Force"] = lenScl;
					SclFct["Work"] = prbSts == EDimensionality.Three ? lenScl * lenScl * lenScl : lenScl * lenScl;
					break;
            }
		}
	}
}
