/*
 * Extension methods on Material and double that a G2 analysis uses to read material parameters and
 * to settle its iterations. GetParameterValue is the hub: it resolves a material, or one derived
 * from it, to its entry in Tables.MatPar, evaluates the stored value at an optional point, and can
 * rescale it. Convex, GetReqv and GetParMax all read their inputs through it. InitDamping fills a
 * per-node dictionary with three-slot histories that start at double.MinValue, the value Damp
 * reads as empty, and Damp then uses such a history to soften oscillating values from one
 * iteration to the next.
 */
using Telmeza.Extensions;
using Telmeza.Fem;
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Parameters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Synevan.Analysis.G2 {
  public static partial class G2Extensions {
    // returns true if material strength properties satisfy con convex hull constrains
    public static bool Convex(this Material material, Point point, IAnalysisProgress progress) {
      // Materials other than GSK, and GSK materials whose ParSetGSK is anything but Friction, skip
      // the check and count as convex. A missing ParSetGSK is treated as Friction.
      bool convex = true;
      if (material.MaterialTypeName.Name == "GSK" && ((EParSetGSK?)(material.GetParameterValue("ParSetGSK", scaled: true)) ?? EParSetGSK.Friction) == EParSetGSK.Friction) {
        // Angles are read in degrees and converted to radians, and each value is evaluated at the
        // given point, so the check applies only to that position.
        double c = (double)material.GetParameterValue("c", point), SIGt = (double)material.GetParameterValue("SIGt", point), Phi1 = (double)material.GetParameterValue("Phi1", point) * (Math.PI / 180)
          , Phi2 = (double)material.GetParameterValue("Phi2", point) * (Math.PI / 180);
        // Tension strength must not exceed 2c·cosφ2/(1+sinφ2), and Phi1 must be at least Phi2.
        // Example: c = 10 and Phi2 = 30° give 2·10·0.866/1.5 ≈ 11.55, so SIGt = 12 fails, while
        // SIGt = 11 passes if Phi1 ≥ 30°.
        convex = (SIGt <= 2 * c * Math.Cos(Phi2) / (1 + Math.Sin(Phi2)) && Phi1 >= Phi2);
      }
      return convex;
    }
    // configures what properties are dampiong
    public static void InitDamping(this Material material, bool initDamping, bool initCavitationTracker
        , Dictionary<FENode, Dictionary<string, double[]>> NodDmp, FENode nod, EFEDofType dofTyp) {
      // Records whether this call created a dictionary for the node, so the cavitation step below
      // adds to it instead of replacing it.
      bool initialized = false;
      if (initDamping) {
        switch (dofTyp) {
          default: break;
          // Each assignment to NodDmp[nod] replaces any dictionary the node already had. The
          // three-slot arrays match the previous/current/reversal layout Damp expects, and they
          // are seeded with double.MinValue, which Damp reads as no history yet.
          case EFEDofType.Solid: {
            switch (material.MaterialTypeName.Name) {
              default: break;
              case "Mohr-Coulomb": NodDmp[nod] = new Dictionary<string, double[]>() {
                  { "I1",        new double[3].Init(double.MinValue)  }
              };
              // Stiffness E gets a history only when the material is not linear elastic, and the
              // single-slot eps entry only when dilation is not constant.
              if (!material.LinearElastic()) NodDmp[nod]["E"] = new double[3].Init(double.MinValue); if (!material.ConstantDilation()) NodDmp[nod]["eps"] = new double[1].Init(double.MinValue);
              initialized = true; break;
              case "Tresca": NodDmp[nod] = new Dictionary<string, double[]>();
              if (!material.LinearElastic()) NodDmp[nod]["E"] = new double[3].Init(double.MinValue);
              initialized = true; break;
              case "HMC":    NodDmp[nod] = new Dictionary<string, double[]>() {
                  { "n*"  , new double[3].Init(double.MinValue)  },
                  { "c"   , new double[3].Init(double.MinValue)  },
                  { "p"   , new double[3].Init(double.MinValue)  },
                  { "θ"   , new double[3].Init(double.MinValue)  },
                  { "H"   , new double[3].Init(double.MinValue)  },
                  { "E"   , new double[3].Init(double.MinValue)  }
              };
              if (!material.ConstantDilation()) NodDmp[nod]["eps"] = new double[1].Init(double.MinValue);
              initialized = true; break;
              case "Hoek-Brown": NodDmp[nod] = new Dictionary<string, double[]>() {
                  { "I1",        new double[3].Init(double.MinValue)  },
                  { "σ3",        new double[3].Init(double.MinValue)  },
              };
              if (!material.ConstantDilation()) NodDmp[nod]["eps"] = new double[1].Init(double.MinValue);
              initialized = true; break;
              // Bolton falls through to GSK and gets the same entries.
              case "Bolton":
              case "GSK": NodDmp[nod] = new Dictionary<string, double[]>() {
                  { "I1",        new double[3].Init(double.MinValue)  },
                  { "σ3",        new double[3].Init(double.MinValue)  },
              };
              if (!material.LinearElastic()) NodDmp[nod]["E"] = new double[3].Init(double.MinValue);
              if (!material.ConstantDilation()) NodDmp[nod]["eps"] = new double[1].Init(double.MinValue);
              initialized = true; break;
              case "Drucker-Prager": NodDmp[nod] = new Dictionary<string, double[]>() {
                  { "p",         new double[3].Init(double.MinValue)  },
              };
              if (!material.LinearElastic()) NodDmp[nod]["E"] = new double[3].Init(double.MinValue);
              if (!material.ConstantDilation()) NodDmp[nod]["eps"] = new double[1].Init(double.MinValue);
              initialized = true; break;
              case "Modified Cam Clay": NodDmp[nod] = new Dictionary<string, double[]>() {
                  { "p",         new double[3].Init(double.MinValue)  },
                  { "θ",         new double[3].Init(double.MinValue)  },
                  { "H",         new double[3].Init(double.MinValue)  },
                  { "K",         new double[3].Init(double.MinValue)  },
              };
              // Adds one history per solid degree of freedom registered for this material in
              // FENode.MatDof, keyed by the σ′ prefix plus the DOF name.
              foreach (EFEDof dof in FENode.MatDof[material][EFEDofType.Solid].Keys) NodDmp[nod]["σ′" + dof.ToString()] = new double[3].Init(double.MinValue);
              if (material.Creeps()) NodDmp[nod]["Creep"]           = new double[3].Init(double.MinValue);
              initialized = true; break;
              case "AUS": NodDmp[nod] = new Dictionary<string, double[]>() {
                  { "θ",         new double[3].Init(double.MinValue)  },
                  { "H",         new double[3].Init(double.MinValue)  },
              };
              initialized = true; break;
            }
          }
          break;
          // For rotational DOFs every listed material type, including Fluid and Rigid, gets only
          // the single h history. Unlisted types get nothing.
          case EFEDofType.Rotx: {
            switch (material.MaterialTypeName.Name) {
              default: break;
              case "Mohr-Coulomb":
              case "Drucker-Prager":
              case "Linear Elastic":
              case "Tresca":
              case "Bolton":
              case "AUS":
              case "GSK":
              case "HMC":
              case "Hoek-Brown":
              case "Modified Cam Clay":
              case "Fluid":
              case "Rigid":       NodDmp[nod] = new Dictionary<string, double[]>() { { "h" , new double[3].Init(double.MinValue)           } }; initialized = true; break;
            }
          }
          break;
        }
      }
      // A null UseCavitationCutOff compares unequal to Yes, so no pe entry is made. When nothing
      // was created above (damping off, or an unlisted material type), a new empty dictionary is
      // made first. Otherwise pe is added alongside the damping entries.
      if (initCavitationTracker && (EYesNo?)(material.GetParameterValue("UseCavitationCutOff", scaled: true)) == EYesNo.Yes) {
        if (!initialized) NodDmp[nod] = new Dictionary<string, double[]>();
        NodDmp[nod]["pe"] = new double[1].Init(double.MinValue);
      }
    }
    // used to dampen oscillating process
    public static double Damp(this double var, double[] dmp, bool init = false) {
      // initialization
      if (dmp[0] == double.MinValue) {
        // Slot 0 holds the previous value, slot 1 the current damped value and slot 2 the count of
        // direction reversals. While slot 0 is still the sentinel, values pass through undamped:
        // the first call only fills slot 1, and the second shifts it to slot 0 and stores the new
        // value, so damping starts on the third call.
        if (dmp[1] != double.MinValue) dmp[0] = dmp[1];
        dmp[1] = var; dmp[2] = 0;
      } else {
        // A reversal is counted when the new step has the opposite sign of the last step, or when
        // either step is zero. The count never goes down, so damping only grows stronger over the
        // life of a history.
        double diff = var - dmp[1]; dmp[2] = (diff * (dmp[1] - dmp[0]) > 0) ? dmp[2] : dmp[2] + 1;
        // Each reversal scales the step by another factor of 0.75. Example: history 0 then 10, new
        // value 4: the step −6 against +10 gives one reversal, k = 0.75, result 10 − 4.5 = 5.5. A
        // following 8 is another reversal, k = 0.5625, result ≈ 6.91.
        double dmp_k = (dmp[2] == 0) ? 1 : Math.Pow(0.75, dmp[2]);
        var = dmp[1] + dmp_k * diff;
        // Shifting the window here makes the damped value, not the raw input, the base for the
        // next step.
        dmp[0] = dmp[1]; dmp[1] = var;
      }
      return dmp[1];
    }
    // get defining parameters for nonlinear material types
    public static double GetReqv(this Material material, double[] point, out double A, out double I) {
      double Diameter = 0, WallThickness = 0, Diam = 0;
      A = 0; I = 0;
      switch (material.MaterialTypeName.Name) {
        default: break;
        case "Pile":
        case "Nail": {
          switch ((EParSetPile?)material.GetParameterValue("ParSetPile", scaled: true) ?? EParSetPile.Default) {
            case EParSetPile.Default: {
              // Input lengths are scaled by 1/12 when Metrics.IsUs, otherwise by 0.01. Areas use
              // the square of that factor and inertias its fourth power. A solid circle gives A =
              // πD²/4 and I = A·D²/16, which equals πD⁴/64.
              Diameter = (double)material.GetParameterValue("Diameter", point); Diameter *= Metrics.IsUs ? 0.0833333333333333 : 0.01;
              A = Math.PI * Diameter * Diameter / 4; I = A * Diameter * Diameter / 16;
            } break;
            case EParSetPile.Tube: {
              Diameter = (double)material.GetParameterValue("Diameter", point); Diameter *= Metrics.IsUs ? 0.0833333333333333 : 0.01;
              WallThickness = (double)material.GetParameterValue("WallThickness", point); WallThickness *= Metrics.IsUs ? 0.0833333333333333 : 0.01;
              // Inner diameter of the tube. The section properties are those of the outer circle
              // minus the inner one.
              Diam = Diameter - 2 * WallThickness;
              A = Math.PI * (Diameter * Diameter - Diam * Diam) / 4;
              I = Math.PI * (Diameter * Diameter * Diameter * Diameter - Diam * Diam * Diam * Diam) / 64;
            } break;
            case EParSetPile.Wall: {
              Diam = (double)material.GetParameterValue("Width", point); Diam *= Metrics.IsUs ? 0.0833333333333333 : 0.01;
              // Wall is treated as a square section with side Width.
              A = Diam * Diam; I = Diam * Diam * Diam * Diam / 12;
            } break;
            case EParSetPile.Area: {
              A = (double)material.GetParameterValue("CrossAreaPile", point); A *= Metrics.IsUs ? System.Math.Pow(0.0833333333333333, 2) : System.Math.Pow(0.01, 2);
              I = (double)material.GetParameterValue("MomentInertiaPile", point); I *= Metrics.IsUs ? System.Math.Pow(0.0833333333333333, 4) : System.Math.Pow(0.01, 4);
            } break;
          }
          // sqrt(3I/A) is half the depth of the rectangle with the same A and I (A = bh, I =
          // bh³/12). Example: Diameter 50 without US units gives D = 0.5, A ≈ 0.19635, I ≈
          // 0.003068 and a result of ≈ 0.2165, which is 0.433·D. A near-zero area returns 0
          // instead of dividing.
          return (A > 1e-32) ? Math.Sqrt(3 * I / A) : 0;
        }
      }
      return 0;
    }
    // get material property value (considering material combinations)
    public static object GetParameterValue(this Material Mat, string parName, object point = null, bool scaled = true) {
      // Materials with their own table, and derived materials listed as values in Tables.MatDrv,
      // are read from Tables.MatPar. Any other material falls back to its SynevanParameters.
      if (Tables.MatPar.ContainsKey(Mat) || Tables.MatDrv.ContainsValue(Mat)) {
        // A derived material is resolved through the first MatDrv entry that maps to it. It then
        // shares that material's table, and errors report that material's name.
        object p; Material m = (Tables.MatPar.ContainsKey(Mat)) ? Mat : Tables.MatDrv.Keys.First(k => Tables.MatDrv[k] == Mat).Key;
        // TryGetValue leaves p null when the table has no such parameter.
        Tables.MatPar[m].TryGetValue(parName, out p);
        // SELECTOR type parameters
        if (p != null) switch (parName) { default: break;
          // Selector parameters are returned as stored, without evaluation at a point or scaling,
          // so callers cast them to their enum types.
          case "ParSet": case "ParSetGSK": case "ParSetSoilPileStiffness": case "ParSetPile": case "BMFlowRule":
          case "Drainage": case "TSOption": case "FlowRule": case "GSKFlowRule": case "HMCFlowRule": case "YieldOption": case "AUSParSet": case "AUSOption":
          case "Saturation": case "Permeable": case "WeightType": case "UsePlaneOne": case "UsePlaneTwo": case "DeviatoricFit": case "ReducibleStrength":
          case "UseCavitationCutOff": case "DavisCorrection":
          case "UseCompressionCap": case "UseDilationCap": case "UseShearLimits": case "UseTensionCutOff": case "UseCreep": case "UseReducedSystem": case "InitialConditions":
          case "UseCSL": case "UseFissures": case "UseHardening":  case "DampOscillations":
          case "DilationCap":  return Tables.MatPar[m][parName]; }
        // A missing Weight reads as 0. Any other missing parameter gives null, which GetParMax
        // skips.
        if (p == null) return (parName == "Weight") ? (object)0d : null;

        // Calulating scale factor
        double def = 1; switch (parName) {
          // def holds the scale factor for the value's physical dimension, taken from
          // Tables.SclFct. Parameters not listed keep def = 1 and are affected only by
          // Metrics.Factor.
          default: break;

          //1/fi weight
          case "GammaSat": case "GammaDry": case "Gamma": def = 1d / Tables.SclFct["Gamma"]; break;

          // 1/fi area
          case "PlasticModulus": case "CrossAreaPile": def = 1d / Tables.SclFct["Length"] / Tables.SclFct["Length"]; break;

          // 1/fi stress
          case "SigPsi": case "K0Sig0": case "Sigma0": case "Weight":
          case "E": case "Ey": case "Hc": case "cF1": case "cF2": case "ktF1": case "ktF2": case "cInf":
          case "C": case "c": case "cumax": case "cumin": case "cu": case "ElasticModulus": case "Eu": case "Gxy": case "K": case "k":
            case "pt": case "SIGci": case "SIGt": case "suc": case "sue": case "kt": case "kc": case "E50": case "Gur": case "Kur": case "Eur": case "G50":
          case "G": case "A":
            def = 1d / Tables.SclFct["Stress"]; break;

          // fi stress
          case "B": case "betta":
            def = Tables.SclFct["Stress"]; break;

          // 1/fi length
          case "Width": case "Diameter": case "WallThickness": case "Spacing": case "kx": case "ky":
            def = 1d / Tables.SclFct["Length"]; break;

          // 1/fi length length
          case "CrossArea": def = 1d / Tables.SclFct["Length"]; break;

          // 1/fi length length length length
          case "MomentInertia": def = 1d / Tables.SclFct["Length"] / Tables.SclFct["Length"] / Tables.SclFct["Length"]; break;

          // 1/fi length^4
          case "MomentInertiaPile": def = 1d / System.Math.Pow(Tables.SclFct["Length"], 4); break;

          // 1/fi force
          case "n0": case "LateralStrength": case "NormalStiffness": case "AxialStrength": case "BaseStiffness":
            def = 1d / Tables.SclFct["Force"]; break;

          // 1/fi force/length
          case "BaseStrength": def = 1d / Tables.SclFct["Force"] / Tables.SclFct["Length"]; break;

          // 1/fi moment
          case "m0": def = 1d / Tables.SclFct["Moment"]; break;

          // 1/fi work/moment/moment/length inverse stiffness
          case "BendingStiffness": def = Tables.SclFct["Work"] / Tables.SclFct["Moment"] / Tables.SclFct["Moment"] / Tables.SclFct["Length"]; break;

          // 1/fi length/force inverse stiffness
          case "LateralStiffness": case "AxialStiffness": def = Tables.SclFct["Length"] / Tables.SclFct["Force"]; break;

          // 1/fi moment/rad (1/fi moment because rad is nondimensional)
          case "RotationalStiffness": def = 1d / Tables.SclFct["Moment"]; break;
        }
        // The dimension factor is combined with the global Metrics.Factor and applied only when
        // scaled is false. With scaled = true the evaluated value is returned as stored. Example:
        // c with SclFct Stress = 1000 and Factor 1 comes back as val/1000 only for scaled = false.
        def *= Metrics.Factor;
        // A Point is turned into a coordinate array, a double[] is used as it is, and null or any
        // other object gives no coordinates.
        double[] p1 = (point != null) ? point is Point ? ((Point)point).ToArray() : point as double[] : null; double val = double.NaN;
        // raw number
        if (p is MaterialParameter) { val = ((Tables.MatPar[m][parName] as MaterialParameter).GetValue(p1, true));
        } else if (p is double) val = (double)Tables.MatPar[m][parName];
        // A MaterialParameter that yields NaN at the point, or a stored value that is neither a
        // MaterialParameter nor a double, leaves val at NaN. Both end here with an exception
        // naming the material, the parameter and the point.
        if (double.IsNaN(val))
          throw new Exception("Material: " + m.Name + ", Parameter: " + parName + " - point (" + string.Join(", ", point is Point ? ((Point)point).ToArray() : point as double[]) + ") is outside the allowable parameter range");
        return (scaled) ? val : val * def;
      } else {
        // The null-conditional call gives null when the material has no parameters object.
        return ((SynevanParameters)Mat.Parameters)?.GetValue(parName);
      }
    }
    // returns maximum parameter value
    public static double GetParMax(this Material mat, Rect bounds, IEnumerable<string> parLst, double sclFct = 1) {
      // Starts at double.MinValue, which is also the result for an empty list or when every lookup
      // returns null.
      double val = double.MinValue; object p;
      foreach (string parName in parLst) {
        // Each parameter is sampled only at the four corners of bounds, not in the interior. A
        // null result leaves the running maximum unchanged.
        p = GetParameterValue(mat, parName, bounds.BottomLeft); val = Math.Max(val, (p != null) ? (double)p : val);
        p = GetParameterValue(mat, parName, bounds.BottomRight); val = Math.Max(val, (p != null) ? (double)p : val);
        p = GetParameterValue(mat, parName, bounds.TopLeft); val = Math.Max(val, (p != null) ? (double)p : val);
        p = GetParameterValue(mat, parName, bounds.TopRight); val = Math.Max(val, (p != null) ? (double)p : val);
      } return val;
    }
  }
}
