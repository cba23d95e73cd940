/*
 * Gives the finite element code an isotropic linear elastic material that never yields or hardens,
 * reading its stiffness from either E with Nu or K with G. GetValue is the single access path: it
 * looks up a stored parameter, evaluates it at a point and can undo the unit scaling, and FormC,
 * FormK0, FormSig0K0 and GetWeight all read their values through it. FormC fills the elastic
 * compliance or stiffness block of a caller-supplied matrix. Parameter setup, rescaling and
 * transform matrices are handed off to an external execution service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

using Synevan.Data;
using Telmeza.Fem;
using Telmeza.G3;
using Telmeza.G3.Common;

using Telmeza;
using Telmeza.Extensions;
using Synevan.Parameters;
using Synevan.Numeric;
using Synevan.Shared;
using Telmeza.Conic;
using Telmeza.Transform;
using Sp.Agent.Core;
using Execution = Sp.Agent.Core.Execution;

namespace Telmeza.G3.Materials
{
  /// <summary>
  /// Most capability flags below are fixed constants, so callers can take the simplest elastic
  /// path; HasWeight is the one flag that depends on the parameters.
  /// </summary>
  internal class G3LinearElastic : G3Material
  {
    public override bool Associated { get { return true; } }
    public override EDrainage Drainage { get { return EDrainage.Linear; } }
    public override bool LinearPlastic { get { return true; } }
    public override bool LinearElastic { get { return true; } }
    public override bool ConstantDilation { get { return true; } }
    public override bool SingleYield { get { return true; } }
    public override bool Hardens { get { return false; } }
    /// <summary>
    /// True only when a GammaDry entry exists and its largest constant value exceeds 1e-16, so a
    /// zero or missing dry weight counts as weightless.
    /// </summary>
    public override bool HasWeight
    {
      get
      {
        if (Par.ContainsKey("GammaDry")
          && (Par["GammaDry"] as MaterialParameter).Data[EMaterialParameterDependency.Constant].MaxValue() > 1e-16) return true;
        else return false;
      }
    }
    public G3LinearElastic(Material material)
    {
      // Copies every instance field that reflection reports on Material from the given object onto
      // this one, so the new instance shares that material's parameter data.
      FieldInfo[] finfo = typeof(Material).GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
      foreach (FieldInfo fld in finfo) fld.SetValue(this, fld.GetValue(material));
    }

    /// <summary>
    /// Walks every vertex of every domain box and validates E (parameter set 1) or G (parameter set
    /// 2), plus GammaDry, at each vertex. Results are combined with &amp;=, so checking continues
    /// after the first failure and each failing vertex can still report through progress.
    /// </summary>
    public override bool ParametersValid(string stageName, string parName, string categoryName, IEnumerable<G3Domain> domains, IAnalysisProgress progress)
    {
      bool valid = true, valid_par = true, valid_all = true;
      foreach (G3Domain domain in domains)
      {
        var points = domain.Box.Vertices;
        double[] first = points.First();
        foreach (double[] vertex in points)
        {
          bool single_valued = vertex.Equals(first);
          string name = MaterialTypeName.Name;
          if (valid_par)
          {
            EParSet parset = (EParSet)Par["ParSet"];
            if (parset == EParSet.Parameter_Set_1)
              valid &= Par["E"].ParameterValid("E", Name, stageName, "Material", vertex, single_valued, progress);
            else if (parset == EParSet.Parameter_Set_2)
              valid &= Par["G"].ParameterValid("G", Name, stageName, "Material", vertex, single_valued, progress);

          }
          if (valid_all)
          {
            valid &= Par["GammaDry"].ParameterValid("GammaDry", Name, stageName, "Material", vertex, single_valued, progress);
          }
        }

      }
      return valid;
    }

    /// <summary>
    /// Packs the arguments into an array and passes them, with this instance, to ExecuteMethod,
    /// which carries out the work; NoInlining keeps this call as its own method frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void InitParameters(SynevanParameters info, Dictionary<string, double> SclFct, int run)
    {
      Execution.PermutedExecutionServices2.ExecuteMethod(
        this,
        "61fd0c50dad747c0afc4b68ceacce8ef",
        "93495471A5CA45C182D86D70E16B995C",
        new object[] { info, SclFct, run },
        null,
        null
      );
    }

    /// <summary>
    /// Rescaling from the old to the new factors is done through the same ExecuteMethod route as
    /// InitParameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void ScaleParameters(Dictionary<string, double> OldSclFct, Dictionary<string, double> NewSclFct)
    {
      Execution.PermutedExecutionServices2.ExecuteMethod(
        this,
        "d1f260c7c95743e7873c450f5ab45a64",
        "93495471A5CA45C182D86D70E16B995C",
        new object[] { OldSclFct, NewSclFct },
        null,
        null
      );
    }

    /// <summary>
    /// A linear elastic material adds no nodal damping, so the dictionary is left unchanged.
    /// </summary>
    public override void InitNodeDamping(Dictionary<string, double[]> nodDmp, List<string> categories)
    {
    }

    /// <summary>
    /// No per-node parameters are stored for this material; nodPar is left unchanged.
    /// </summary>
    public override void InitNodeParameters(Dictionary<string, object> nodPar, SynevanParameters Info, Dictionary<object, double> Par, List<string> categories, bool scaled = true)
    {
    }

    /// <summary>
    /// Returns null when the name is missing or stored as null, so callers must check before
    /// casting.
    /// </summary>
    public override object GetValue(string parName, double[] point = null, bool scaled = true)
    {
      object Val;
      Par.TryGetValue(parName, out Val);
      if (Val != null)
      {
        double scl;
        switch (parName)
        {
          // Enumeration settings are returned as stored, with no evaluation or scaling.
          case "WeightType":
          case "ParSet":
            return Par[parName];

          default:
            {
              scl = 1.0;
              switch (parName)
              {
                case "GammaSat":
                // scl is the inverse of the unit factor, so asking for an unscaled value divides
                // by that factor. Example: with Stress factor 1000 and E stored as 5, scaled=false
                // returns 0.005.
                case "GammaDry": scl = 1.0 / Tables.SclFct["Gamma"]; break;
                case "K":
                case "E":
                case "G": scl = 1.0 / Tables.SclFct["Stress"]; break;
              }
              double value = double.NaN;
              if (Val is MaterialParameter) value = (Par[parName] as MaterialParameter).GetValue(point, true);
              else if (Val is double) value = (double)Par[parName];
              // A NaN result means the point fell outside the range the parameter is defined on,
              // and the point's coordinates are put in the message.
              if (double.IsNaN(value)) throw new Exception("Material: " + Name + ", Parameter: " + parName + " - point (" + String.Join(", ", point) + ") is outside the allowable parameter range");
              return scaled ? value : value * scl;
            }
        }
      }
      return null;
    }

    /// <summary>
    /// Returns the dry unit weight at the point as stored; gravity and S do not change the result.
    /// </summary>
    public override double GetWeight(double[] pntCrd, double gravity = 9.8,
                double S = 0)
    {
      double den = (double)GetValue("GammaDry", pntCrd, true);
      return den;
    }

    /// <summary>
    /// Writes the elastic block into C and returns the same array. With invert false it writes
    /// compliance (1/E, -Nu/E, 2(1+Nu)/E). With invert true it writes stiffness. Entries outside
    /// the written block keep their prior values.
    /// </summary>
    public override double[,] FormC(int dim, G3FENode nod, G3FElement elt,
                Dictionary<object, double> Par, Dictionary<string, double[]> Var, double[] pntCrd,
                Dictionary<string, double[]> nodDmp, double[,] C, bool invert = false)
    {
      int strSts = nod != null ? nod.Str : 0;
      double E = 0, NU = 0, G = 0, K = 0;
      double divisor = 1.0; // volumetic locking factor

      double SMALL = 1e-16;
      double newC, newK, newS;
      newC = newK = newS = SMALL;
      var newStab = 1e-16;

      object o_ParSet = GetValue("ParSet");
      // A missing ParSet falls back to parameter set 1.
      EParSet ParSet = o_ParSet != null ? (EParSet)o_ParSet : EParSet.Parameter_Set_1; // Default is Parameter Set 1
      var eltType = elt.GetType();
      EFEDofType dofSts = EFEDofType.Free;
      Dictionary<EFEDof, int> Dof_elt = Dof[eltType][dofSts];

      var cmpCount = (dim + 1) * dim / 2;
      var cmpCountElt = Dof_elt.Count;

      double maxVal = 0.0;
      switch (ParSet)
      {
        case EParSet.Parameter_Set_1:
          E = (double)GetValue("E", pntCrd);
          NU = (double)GetValue("Nu", pntCrd);
          break;
        case EParSet.Parameter_Set_2:
          K = (double)GetValue("K", pntCrd);
          G = (double)GetValue("G", pntCrd);
          // Converts bulk and shear moduli to E and Nu. Example: K=10, G=6 gives E=540/36=15 and
          // Nu=18/72=0.25.
          E = 9.0 * K * G / (3.0 * K + G);
          NU = (3.0 * K - 2.0 * G) / 2.0 / (3.0 * K + G);
          break;
      }
      switch (ParSet)
      {
        case EParSet.Parameter_Set_1:
        case EParSet.Parameter_Set_2:
          // When E is below 1e-32 nothing is written, and newC and newS stay at 1e-16 for the |C|
          // update.
          if (E >= 1E-32)
          {
            if (invert)
            {
              // Example: E=100 and Nu=0.25 give divisor 160, so the normal diagonal is 120, the
              // coupling term 40 and the shear term 40.
              divisor = E / (1.0 - 2.0 * NU) / (1.0 + NU);
              newC = divisor * (1.0 - NU);
              newK = divisor * NU;
              newS = E / 2.0 / (1.0 + NU);
            }
            else
            {
              // Example: E=100 and Nu=0.25 give compliance 0.01, coupling -0.0025 and shear 0.025.
              newC = 1.0 / E;
              newK = -NU * newC;
              newS = 2.0 * (1.0 + NU) * newC;
            }

            // The first dim rows hold normal components: newC on the diagonal and newK placed
            // symmetrically off it.
            for (int strPos = 0; strPos < dim; strPos++)
            {
              C[0 + strPos, 0 + strPos] = newC;
              for (int strPos2 = strPos + 1; strPos2 < dim; strPos2++)
              {
                C[0 + strPos, 0 + strPos2] = newK;
                C[0 + strPos2, 0 + strPos] = newK;
              }
            }
            // The shear components follow the normal ones. cmpCount is 3 for dim 2 and 6 for dim
            // 3, so shear takes rows 2 or 3..5.
            for (int cmpPos = dim; cmpPos < cmpCount; cmpPos++)
              C[0 + cmpPos, 0 + cmpPos] = newS;

            // The heat degree of freedom gets a tiny diagonal entry, at most 1e-12 and smaller for
            // E above 1.
            if (Dof_elt.ContainsKey(EFEDof.Heat))
              C[Dof_elt[EFEDof.Heat], Dof_elt[EFEDof.Heat]] = Math.Min(1E-12, 1E-12 / E);
          }
          break;
      }
      if (Dof_elt.ContainsKey(EFEDof.Temperature))
      {
        // maxVal stays 0 here, so the entry is 1 divided by the "H min" entry of the Par argument
        // when that value is positive.
        newStab = 1.0 / System.Math.Max(Par["H min"], maxVal);
        C[Dof_elt[EFEDof.Temperature], Dof_elt[EFEDof.Temperature]] = newStab;
      }
      // Keeps a running maximum of the largest compliance term in the Par argument, which
      // therefore must already hold a "|C|" key.
      Par["|C|"] = Math.Max(Par["|C|"], Math.Max(newC, newS));
      return C;
    }

    public override double[,] FormK0(double[] pntCrd, Dictionary<EFEDof, int> dofSts, double[,] K0)
    {
      object o_K0 = GetValue("K0", pntCrd);
      // K0 is used only when the material has weight and defines K0; otherwise it defaults to 1.
      double K0v = HasWeight && o_K0 != null ? (double)o_K0 : 1.0;

      K0[dofSts[EFEDof.StressXX], dofSts[EFEDof.StressXX]] = 1;
      K0[dofSts[EFEDof.StressYY], dofSts[EFEDof.StressYY]] = 1;
      // Example: K0v=0.5 gives an XY diagonal of 0.5 and XX-XY coupling of -0.5.
      K0[dofSts[EFEDof.StressXY], dofSts[EFEDof.StressXY]] = 2.0 * K0v * K0v;
      K0[dofSts[EFEDof.EpsilonXX_P], dofSts[EFEDof.EpsilonXX_P]] = 0.01;
      K0[dofSts[EFEDof.EpsilonYY_P], dofSts[EFEDof.EpsilonYY_P]] = 0.01;
      K0[dofSts[EFEDof.EpsilonXY_P], dofSts[EFEDof.EpsilonXY_P]] = 0.01;

      K0[dofSts[EFEDof.StressXX], dofSts[EFEDof.StressXY]] =
      K0[dofSts[EFEDof.StressXY], dofSts[EFEDof.StressXX]] =
        -K0v;
      // The YY coupling is scaled by 0.99999999, so it differs slightly from the XX coupling.
      K0[dofSts[EFEDof.StressYY], dofSts[EFEDof.StressXY]] =
      K0[dofSts[EFEDof.StressXY], dofSts[EFEDof.StressYY]] =
        -K0v * 0.99999999;
      return K0;
    }

    /// <summary>
    /// Writes the same K0Sig0 value into the XX and YY initial stress slots at offset strSts, using
    /// 0 when K0Sig0 is absent.
    /// </summary>
    public override void FormSig0K0(int strSts, double[] pntCrd, Dictionary<EFEDof, int> dofSts, double[] Sig0)
    {
      object o_SigXX = GetValue("K0Sig0", pntCrd);
      double SigXX = o_SigXX != null ? (double)o_SigXX : 0.0;

      Sig0[strSts + dofSts[EFEDof.StressXX]] = SigXX;
      Sig0[strSts + dofSts[EFEDof.StressYY]] = SigXX;
    }

    /// <summary>
    /// Transform matrix setup goes through ExecuteMethod with no arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void SetTransformMatrices()
    {
      Execution.PermutedExecutionServices2.ExecuteMethod(
        this,
        "319338bb12f24ebbb8561850e3748eb6",
        "93495471A5CA45C182D86D70E16B995C",
        new object[0],
        null,
        null
      );
    }

    /// <summary>
    /// Returns a single Yield for this material, keyed by its type name; the node and parameter
    /// inputs do not affect it.
    /// </summary>
    public override Dictionary<string, Yield> GetYieldPara(Telmeza.Fem.FENode nod, IAnalysisProgress progress, SynevanParameters Info, Dictionary<object, double> Par, Dictionary<EFEDof, int> dofSts, EDimensionality prbSts, Dictionary<string, double> SclFct, Dictionary<string, object> nodPar, Dictionary<string, double[]> nodDmp, double redFct = 1, bool transform = true, bool scaled = true)
    {
      Yield yld = new Yield(this);
      Dictionary<string, Yield> yld_db = new Dictionary<string, Yield>() { { MaterialTypeName.Name, yld } };
      return yld_db;
    }

    public override void TransformStress(Dictionary<ECone, Cone> K, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, Dictionary<string, Yield> yld, int dim, bool replace, EDimensionality prbSts, Telmeza.Fem.FENode nod, int numSts, ref int rowPls, int option = 0)
    {
      var eltType = nod.Elt.GetType();
      var dofSts = EFEDofType.Free;
      Dictionary<EFEDof, int> Dof_elt = Dof[eltType][dofSts];

      // Only options 0 to 2 transform anything. When the element has a heat degree of freedom, its
      // index is passed as a list; any other option leaves the cones unchanged.
      switch (option)
      {
        case 0:
        case 1:
        case 2:
          Transforms.TransformFree(K, nod.Str, numSts, A, T, ref rowPls, false,
            Dof_elt.ContainsKey(EFEDof.Heat) ? new List<int> { Dof_elt[EFEDof.Heat] } : null);
          break;
      }
    }

    /// <summary>
    /// Uses the rigid evaluation from the Yield object, which fits a material that never yields.
    /// </summary>
    public override double Yield(double[] stsVec, EDimensionality prbSts, Yield yld)
    {
      return yld.Rigid(stsVec, prbSts);
    }

    bool hv(string name) => Par[name] is MaterialParameter;
  }
}
