/*
 * Base class for facet elements. Its constructor adds coupling elements on the sides of a facet
 * that has a coupling, and FillVars derives per-node stress outputs. When the feature is a G3Facet
 * represented by femTyp and has a Coupling, the constructor looks for the neighbouring elements on
 * the +1 and −1 sides of the simplex. It creates a G3FEFacetCoupling for each neighbour that
 * exists. Coupling(sign) later returns the first sub-element of exactly that type whose ID has the
 * given sign.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Synevan.Common;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Parameters;

using Telmeza.Fem;
using Telmeza.Transform;
using Telmeza.G3.Common;
using Telmeza.G3.Features;

namespace Telmeza.G3.Elements
{
  [AssociatedSROption(ESROption.AreaCoordinates)]
  public abstract class G3FEFacet : G3FElement
  {
    public G3FEFacet(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp) : base(factory, smp, feature, femTyp)
    {
      G3FEM fem = factory.Fem;

      // Coupling elements are built only when the feature is a G3Facet represented by femTyp. In
      // every other case the constructor does only the base setup.
      if (feature is G3Facet && feature.RepresentedBy(femTyp))
      {
        G3Facet flt = feature as G3Facet;
        G3FacetCoupling cop = flt.Coupling;

        if (cop != null)
        {
          int dim = fem.Mesh.Dim;
          G3FElementFactory couFac = fem.Factory[typeof(G3FEFacetCoupling)];
          G3FEFacetCoupling cou = null;

          // Create interface elements if applicable
          G3FElement sln = fem.SmpDic.GetElement(smp.GetSuper(+1, flt.Orientation(dim, smp.Nod.Select(n => n.ID).ToList())));
          // The neighbour is fetched again under its coupling type for this feature, and passed
          // with this facet, the plus interface and sign +1.
          if (sln != null) cou = new G3FEFacetCoupling(couFac, smp, cop, fem.SmpDic.GetElement(sln.Smp, sln.GetCouplingType(feature)), this, cop.InterfacePlus, +1);

          // The same lookup on the −1 side pairs with InterfaceMinus and sign −1.
          G3FElement slp = fem.SmpDic.GetElement(smp.GetSuper(-1, flt.Orientation(dim, smp.Nod.Select(n => n.ID).ToList())));
          if (slp != null) cou = new G3FEFacetCoupling(couFac, smp, cop, fem.SmpDic.GetElement(slp.Smp, slp.GetCouplingType(feature)), this, cop.InterfaceMinus, -1);
        }
      }
    }
    public G3FEFacet(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup) : base(factory, smp, feature, sup) { }

    /// <summary>
    /// Returns null when no sub-element is exactly of type G3FEFacetCoupling with an ID of the
    /// given sign. Subclasses don't match, and a sign of 0 matches only an ID of zero.
    /// </summary>
    public G3FEFacetCoupling Coupling(int sign)
    {
      return Sub.FirstOrDefault(s => s.GetType() == typeof(G3FEFacetCoupling) && Math.Sign(s.ID) == sign) as G3FEFacetCoupling;
    }

    /// <summary>
    /// Empty default, so a facet type that doesn't override it adds no entries to BE or BT.
    /// </summary>
    public virtual void AddB(int lvl, FENode[] velLst, FENode[] stsLst, double[,] BN, double[,] BM, double[] VN, double[][,] PT, double[][][] a, double[][] b, double[][][] c, double[][] LCS, CoordList BE, CoordList BT) { }

    /// <summary>
    /// Only the Stress DOF type is handled; for any other dofTyp nothing is filled.
    /// </summary>
    public override void FillVars(G3FENode nod, G3FEM fem, Dictionary<string, double[]> Var, Dictionary<object, double> Par, EFEDofType dofTyp, Dictionary<string, double> SclFct, double redFct, SynevanParameters info)
    {
      Type ntyp = this.GetType();

      // Stress measures
      if (dofTyp == EFEDofType.Stress)
      {
        G3Material mat = this.Mat;
        // nd first counts the material's stress DOFs for this element type. Further down it is
        // reset to the factory's stress DOF count for the integrals.
        int nd = mat.Dof[ntyp][EFEDofType.Stress].Count;

        // Effective stress
        double[] σEff = new double[nd];
        // If σ′ is absent, σEff stays all zeros and is still passed to the yield function.
        if(Var.ContainsKey("σ′")) σEff =Vec.CopyTo(Var["σ′"], σEff, nod.Str, nod.Str + nd, -nod.Str);

        // Yield function value
        if (Var.ContainsKey("f(σ′)")) Var["f(σ′)"][nod.ID] = mat.GetYield(nod, fem, info, Par, Var, EDimensionality.Two, σEff, redFct, SclFct);

        // Multiplier
        if (Var.ContainsKey("λ") && Var.ContainsKey("S") && !fem.Analysis.Progress.MustTerminate)
        {
          // This is skipped once the analysis must terminate, so λ keeps its previous value.
          Var["λ"][nod.ID] = Transforms.GetMultiplier(nod, Var["S"]);
        }

        // Integrations
        nd = this.Factory.Dof[EFEDofType.Stress].Count;
        double[] σ = new double[nd];
        double[] ε = new double[nd];

        // Each integral adds the dot product of this node's slices with +=, so it sums over calls.
        // For example, slices (1,2,0) and (3,1,4) add 5.
        if (Var.ContainsKey("∫∆σ′·∆εᵉ"))
        {
          σ = Vec.CopyTo(Var["∆σ′"], σ, nod.Str, nod.Str + nd, -nod.Str);
          ε = Vec.CopyTo(Var["∫∆εᵉ"], ε, nod.Str, nod.Str + nd, -nod.Str);
          Var["∫∆σ′·∆εᵉ"][nod.ID] += Calc.DotProduct(σ, ε);
        }

        if (Var.ContainsKey("∫σ′·∆εᵈ"))
        {
          σ = Vec.CopyTo(Var["σ′"], σ, nod.Str, nod.Str + nd, -nod.Str);
          ε = Vec.CopyTo(Var["∫∆εᵈ"], ε, nod.Str, nod.Str + nd, -nod.Str);
          Var["∫σ′·∆εᵈ"][nod.ID] += Calc.DotProduct(σ, ε);
        }
        
        if (Var.ContainsKey("∫dσ′·d∆εᵈ"))
        {
          σ = Vec.CopyTo(Var["σ′"], σ, nod.Str, nod.Str + nd, -nod.Str);
          ε = Vec.CopyTo(Var["∫∆εᵈ"], ε, nod.Str, nod.Str + nd, -nod.Str);
          Var["∫dσ′·d∆εᵈ"][nod.ID] += Calc.DotProduct(σ, ε);
        }

        // The hook receives the σ and ε of the last integral computed, or zeros if none of the
        // integral keys is present.
        Hooker.Enter("G3FEFacet.FillVars->EFEDofType.Stress", this, nod, fem, Var, Par, dofTyp, SclFct, redFct, info, σ, ε);
      }
    }
  }
}
