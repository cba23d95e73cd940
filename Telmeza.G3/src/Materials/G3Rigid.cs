namespace Telmeza.G3.Materials {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Reflection.Emit;
  using System.Reflection;
  using System.Runtime.CompilerServices;

  using Synevan.Numeric;
  using Synevan.Data;
  using Synevan.Parameters;

  using Telmeza.Conic;
  using Telmeza.Fem;
  using Telmeza.G3.Common;
  using Telmeza.Transform;
  using Telmeza.Extensions;

  using Sp.Agent.Core.Execution;

  /// <summary>
  /// Provides a rigid material type.
  /// </summary>
  internal class G3Rigid : G3Material {
    /// <summary>
    /// Identifies the protected code permutation of the licensing agent.
    /// </summary>
    private const String PermutationId = "PERMUTATION_ID_PLACEHOLDER";
    /// <summary>
    /// Returns true, if the material satisfies the normality condition.
    /// </summary>
    public override bool Associated { get { return true; } }
    /// <summary>
    /// Gets the drainage condition of the material.
    /// </summary>
    public override EDrainage Drainage { get { return 0; } }
    /// <summary>
    /// Gets a value indicating whether the material has a linear-plastic response;
    /// i.e., stress remains constant for all plastic strain states.
    /// </summary>
    public override Boolean LinearPlastic { get { return true; } }
    /// <summary>
    /// Gets a value indicating whether the material has a linear-elastic response;
    /// i.e., stress vanishes for all elastic strain states.
    /// </summary>
    public override Boolean LinearElastic { get { return true; } }
    /// <summary>
    /// Gets a value indicating whether the plastic potential is constant;
    /// i.e., dilation is a constant for all stress and total strain states.
    /// </summary>
    public override bool ConstantDilation { get { return true; } }
    /// <summary>
    /// Gets a value indicating whether the material has a single yield function.
    /// </summary>
    public override bool SingleYield { get { return true; } }
    /// <summary>
    /// Gets a value indicating whether the yield function  or plastic potential
    /// has a static geometry; e.g., if the material is hardening.  This property
    /// does not include the behaviour of the plastic multipler, which is required
    /// to determine the actual geomtric behaviour of the yield function.
    /// </summary>
    public override bool Hardens { get { return false; } }
    /// <summary>
    /// Gets a value indicating whether the material has a positive unit weight.
    /// </summary>
    public override bool HasWeight {
      get {
        // Weight counts only when the constant dependency of Gamma has a maximum above 1e-16, so a
        // zero or missing Gamma gives a weightless material.
        if (Par.ContainsKey("Gamma") && (Par["Gamma"] as MaterialParameter).Data[EMaterialParameterDependency.Constant].MaxValue() > 1e-16) return true; else return false;
      }
    }
    /// <summary>
    /// Gets a property indicating if the material is rigid
    /// </summary>
    public override bool IsRigid { get { return true; } }
    /// <summary>
    /// Creates a new rigid material from the given material.
    /// </summary>
    /// <param name="material"></param>
    public G3Rigid(Material material) {
      var fi = typeof(Material).GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
      // Copies every field declared on Material, public and non-public, from the source instance
      // into this one, so the rigid material starts with the same parameters, name and state.
      // Fields declared only on subclasses of Material are not copied.
      foreach (var f in fi) f.SetValue(this, f.GetValue(material));
    }
    /// <summary>
    /// Check if parameters are valid
    /// </summary>
    /// <returns></returns>
    public override bool ParametersValid(String stageName, String parName, String categoryName, IEnumerable<G3Domain> domains,
        IAnalysisProgress progress) {
      Boolean ret = true;
      Boolean first = true;
      foreach (var dom in domains) {
        List<double[]> vertices = dom.Box.Vertices;
        double[] firstVertex = vertices.First();

        foreach (double[] vert in vertices) {
          // Equals on an array compares references, so only the same array instance as the first
          // vertex is flagged as the first point.
          Boolean isFirstPoint = vert.Equals(firstVertex);
          String name = MaterialTypeName.Name;

          // first is never cleared, so Gamma is checked at every vertex of every domain box; the
          // result is the AND of all checks, and true when there are no domains.
          if (first) {
            ret &= Par["Gamma"].ParameterValid("Gamma", Name, stageName, "Material", vert, isFirstPoint, progress);
          }
        }
      }
      return ret;
    }

    /// <summary>
    /// This function copies all material parameters under Par to Info
    /// </summary>
    /// <param name="info">A parameter manager</param>
    /// <param name="SclFct">Dictionary of scaling factors to unscale a value</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void InitParameters(SynevanParameters info, Dictionary<String, Double> SclFct, Int32 run) {
      // The body runs through the licensing agent under the given method key and PermutationId,
      // with the arguments passed in this order; NoInlining keeps this method as a real call.
      PermutedExecutionServices2.ExecuteMethod(this, "cceccce3b35844ed85925a4b4710a561", PermutationId,
          new Object[] { info, SclFct, run }, null, null);
    }

    /// <summary>
    /// This function copies scales the material parameters that have a
    /// dependence in the print output --- Should only be called for material/parameter
    /// combinations that have Dependson
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void ScaleParameters(Dictionary<String, Double> OldSclFct, Dictionary<String, Double> NewSclFct) {
      PermutedExecutionServices2.ExecuteMethod(this, "8c2ac372a0004d3d95c82b3feb722cc0", PermutationId,
          new Object[] { OldSclFct, NewSclFct }, null, null);
    }

    /// <summary>
    /// Returns the stored value for name.
    /// </summary>
    public override Object GetValue(String parName, Double[] point = null, Boolean scaled = true) {
      Object oParValue;

      Par.TryGetValue(parName, out oParValue);
      if (oParValue != null) {

        Double unscaled = 1.0;
        // WeightType is returned as stored, without scaling or a range check; Gamma is unscaled by
        // dividing by its global scaling factor.
        switch (parName) {
          case "WeightType": return Par[parName];
          case "Gamma": unscaled = 1.0 / Telmeza.Extensions.Tables.SclFct["Gamma"];
            break;
        }

        Double value = Double.NaN;
        if (oParValue is MaterialParameter) {
          value = (Par[parName] as MaterialParameter).GetValue(point, true);
        }
        else if (oParValue is Double) {
          value = (Double)Par[parName];
        }
        // A NaN result, from a value out of range or a stored type that is neither
        // MaterialParameter nor Double, is reported as an out-of-range point. If point is null,
        // string.Join throws first.
        if (Double.IsNaN(value)) throw new Exception("Material: " + Name + ", Parameter: " + parName + " - point (" + string.Join(", ", point) + ") is outside the allowable parameter range");
        return scaled ? value : value * unscaled;
      }

      // A parameter that is missing or null gives null, so callers must test before casting.
      return null;
    }

    public override Double GetWeight(Double[] pntCrd, Double gravity = 9.8, Double S = 0.0) {
      // Returns the scaled Gamma directly, so gravity and S have no effect; this throws if Gamma
      // is missing, because null cannot be unboxed.
      return (Double)GetValue("Gamma", pntCrd, true);
    }

    /// <summary>
    /// Evaluates compliance matrix
    /// </summary>
    public override Double[,] FormC(Int32 dim, G3FENode nod, G3FElement elt, Dictionary<Object, Double> Par, Dictionary<String, Double[]> Var,
        Double[] pntCrd, Dictionary<String, Double[]> nodDmp, Double[,] C, Boolean invert = false) {
      Int32 str = (nod == null) ? 0 : nod.Str;

      Double E, nu;
      nu = E = 0.0;
      Type type = elt.GetType();
      Dictionary<EFEDof, Int32> sts = Dof[type][EFEDofType.Stress];

      Int32 NHalf = (dim + 1) * dim / 2;
      Int32 NDim = sts.Count;
      Double C11 = 1.0e-16;
      Double C12 = 1.0e-16;
      Double C44 = 1.0e-16;

      nu = 0.0;
      E = 1.0e10;

      // E is fixed at 1e10 just above, so this branch always runs; with nu = 0 this gives C11 =
      // 1e-10, C12 = 0 and C44 = 2e-10, which is a near-zero compliance.
      if (E >= 1.0e-32) {
        C11 = 1.0 / E;
        C12 = -nu * C11;
        C44 = 2.0 * (1 + nu) * C11;
        for (Int32 i = 0; i < dim; i++) {
          C[i, i] = C11;
          for (Int32 j = i + 1; j < dim; j++) {
            C[i, j] = C12;
            C[j, i] = C12;
          }
        }

        // Shear entries sit after the dim normal entries, up to NHalf = dim(dim+1)/2; for dim = 3
        // that is indices 3 to 5.
        for (Int32 i = dim; i < NHalf; i++) C[i, i] = C44;
        // The hzpMise entry takes the smaller of 1e-12 and 1e-12/E; with E = 1e10 that is 1e-22,
        // which keeps this component even stiffer than the normal terms.
        if (sts.ContainsKey(EFEDof.hzpMise)) C[sts[EFEDof.hzpMise], sts[EFEDof.hzpMise]] = Math.Min(1.0e-12, 1.0e-12 / E);
      }

      // Keeps a running maximum of compliance magnitude under "|C|" in the shared dictionary; this
      // throws if that key has not already been set by the caller.
      Par["|C|"] = Math.Max(Par["|C|"], Math.Max(C11, C44));
      return C;
    }

    /// <summary>
    /// Returns an initial stress dependent stiffness matrix
    /// </summary>
    /// <returns></returns>
    public override Double[,] FormK0(Double[] pntCrd, Dictionary<EFEDof, Int32> dofSts, Double[,] K0) {
      var K0Value = GetValue("K0", pntCrd, true);
      // The at-rest coefficient applies only to a weighted material with K0 defined; otherwise Fac
      // = 1 gives equal lateral and vertical terms.
      Double Fac = (HasWeight && (K0Value != null)) ? (Double)K0Value : 1.0;

      K0[dofSts[EFEDof.Txx], dofSts[EFEDof.Txx]] = 1.0;
      K0[dofSts[EFEDof.sa1], dofSts[EFEDof.sa1]] = 2.0 * Fac * Fac;
      K0[dofSts[EFEDof.Txy], dofSts[EFEDof.Txy]] = 1.0;
      // The rotated components get a small diagonal of 1e-2, so they are weakly held instead of
      // left singular.
      K0[dofSts[EFEDof.Txx_t], dofSts[EFEDof.Txx_t]] = 1.0e-2;
      K0[dofSts[EFEDof.Tyy_t], dofSts[EFEDof.Tyy_t]] = 1.0e-2;
      K0[dofSts[EFEDof.Txy_t], dofSts[EFEDof.Txy_t]] = 1.0e-2;

      // The couplings are written symmetrically so K0 stays symmetric. The 0.9999 factor keeps the
      // Txy couplings just short of Fac; for example, with Fac = 0.5 they are -0.49995, not -0.5.
      K0[dofSts[EFEDof.sa1], dofSts[EFEDof.Txx]] = K0[dofSts[EFEDof.Txx], dofSts[EFEDof.sa1]] = -Fac;
      K0[dofSts[EFEDof.Txy], dofSts[EFEDof.sa1]] = K0[dofSts[EFEDof.sa1], dofSts[EFEDof.Txy]] = -Fac * 0.9999;
      K0[dofSts[EFEDof.Txx], dofSts[EFEDof.Txy]] = K0[dofSts[EFEDof.Txy], dofSts[EFEDof.Txx]] = -Fac * 0.9999;

      return K0;
    }

    /// <summary>
    /// Sets the initial stresses used with the initial stress dependent stiffness matrix
    /// </summary>
    public override void FormSig0K0(Int32 strSts, Double[] pntCrd, Dictionary<EFEDof, Int32> dofSts, Double[] Sig0) {
      var K0Value = GetValue("K0Sig0", pntCrd, true);
      // With no K0Sig0 parameter, the initial stress is zero. The same value goes into both Txx
      // and sa1, offset by the stress start index strSts.
      Double sig0 = (K0Value != null) ? (Double)K0Value : 0.0;

      Sig0[strSts + dofSts[EFEDof.Txx]] = sig0;
      Sig0[strSts + dofSts[EFEDof.sa1]] = sig0;
    }

    /// <summary>
    /// Set the transform matrices that transform the strength into principal values
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void SetTransformMatrices() {
      PermutedExecutionServices2.ExecuteMethod(this, "8d6e354ee8a44772af962f1c677d0dbf", PermutationId,
          new Object[] { }, null, null);
    }

    /// <summary>
    /// Returns a dictionary of variables required to describe the yield surface
    /// </summary>
    /// <returns></returns>
    public override Dictionary<String, Yield> GetYieldPara(FENode nod, IAnalysisProgress progress, SynevanParameters Info, Dictionary<Object, Double> Par,
        Dictionary<EFEDof, Int32> dofSts, EDimensionality prbSts, Dictionary<String, Double> SclFct,
        Dictionary<String, Object> nodPar, Dictionary<String, Double[]> nodDmp, Double redFct = 1.0, Boolean transform = true, Boolean scaled = true) {
      // The rigid yield object carries no parameters. It is registered under the material type
      // name, which is the key the caller uses to look it up.
      Yield yld = new Yield(this, string.Empty);

      Dictionary<String, Yield> Para = new Dictionary<String, Yield>() { { MaterialTypeName.Name, yld } };
      return Para;
    }

    /// <summary>
    /// Transforms the stress with a free transformation
    /// </summary>
    /// <returns></returns>
    public override void TransformStress(Dictionary<ECone, Cone> K, Dictionary<ECone, CoordList> A, Dictionary<Int32, Double> RA, Dictionary<ECone, CoordList> T, Dictionary<Int32, Double> RT,
        Dictionary<String, Yield> yld, Int32 dim, Boolean replace, EDimensionality prbSts, FENode nod,
        Int32 numSts, ref Int32 rowPls, Int32 option = 0) {
      Type type = nod.Elt.GetType();
      Dictionary<EFEDof, Int32> sts = Dof[type][EFEDofType.Stress];

      switch (option) {
        case 0:
        case 1:
        case 2:
          // Options 0 to 2 all use a free transform that excludes the Txx_t component. Any other
          // option leaves the cones unchanged.
          Transforms.TransformFree(K, nod.Str, numSts, A, T, ref rowPls, false, new List<int>() { sts[EFEDof.Txx_t] });

          break;

      }
    }

    /// <summary>
    /// Returns the value of the rigid yield function for a given state
    /// </summary>
    /// <returns></returns>
    public override Double Yield(Double[] stsVec, EDimensionality prbSts, Yield yld) {
      // The rigid yield evaluation is delegated to the Yield object, so the result depends only on
      // the stress vector and the problem dimensionality.
      return yld.Rigid(stsVec, prbSts);

    }

    /// <summary>
    /// Returns true if the material parameter exists and is an material parameter
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    private Boolean ib(String name) { return Par[name] is MaterialParameter; }
  }
}
