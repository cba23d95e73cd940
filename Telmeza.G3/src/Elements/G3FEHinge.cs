/*
 * Hinge element on a facet whose factory supplies the tables LA and LO. Orientation gives a node's
 * signed value from LO and from the hinge direction relative to the first axis. AddB loops over
 * velocity and stress nodes, builds each block with FormB, and adds it to BE and, divided by the
 * simplex size, to BT. GetWeightedPar and ScaleVars read and rescale a node's entries in the
 * variable arrays, using nod.Str as the start of multi-entry blocks.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Synevan.Common;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Parameters;

using Telmeza.Fem;
using Telmeza.Transform;
using Telmeza.G3.Common;
using Telmeza.G3.Features;

using static System.Math;

namespace Telmeza.G3.Elements
{
  public class G3FEHinge : G3FEFacet
  {
    public G3FEHinge(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp) : base(factory, smp, feature, femTyp) { }
    public G3FEHinge(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup) : base(factory, smp, feature, sup) { }

    public override double MaxDisplacement(double[] u, bool noJoints = false, bool noRotations = false)
    {
      // Returns zero whenever noRotations is set; otherwise it returns the largest absolute entry
      // of u.
      return noRotations ? 0 : Synevan.Numeric.Vec.MaxValAbs(u);
    }

    public override double Orientation(FENode node, EFEDofType dofTyp, double[][] axes)
    {
      FElement elt = node.Elt;
      double[] LO = (Factory as G3FEHingeFactory).LO;

      // Order the two nodes by their element node index
      int ndi = (int)elt.GetNode(dofTyp, null, Nod[dofTyp][0], true);
      int ndj = (int)elt.GetNode(dofTyp, null, Nod[dofTyp][1], true);

      // Sorting by index makes v run from the lower- to the higher-indexed node, so its sign
      // doesn't depend on the order of Nod.
      int nid = Min(ndi, ndj);
      int njd = Max(ndi, ndj);

      double[] crdi = (elt.Nod[dofTyp][nid] as G3FENode).Crd;
      double[] crdj = (elt.Nod[dofTyp][njd] as G3FENode).Crd;

      double[] v = new double[crdi.Length]; v = Vec.Minus(crdj, crdi, v);
      // e is ±LO[njd], positive when v points along axes[0]. For example, v = (−1,0) with axes[0]
      // = (1,0) gives −LO[njd].
      double e = Sign(Calc.DotProduct(v, axes[0])) * LO[njd];

      // The result is LO at the queried node's index times e.
      int typ = (int)node.Elt.GetNode(dofTyp, null, node, true);
      return LO[typ] * e;
    }
    /// <summary>
    /// BN is reset and then built from, for each level pair (l, n) with a nonzero LA[k][m][l][n],
    /// a[l][n], that coefficient and VN. Pairs with a zero coefficient are skipped.
    /// </summary>
    public double[,] FormB(int lvl, int k, int m, double[,] BN, double[] VN, double[][][] a)
    {
      double[][][][] LA = (Factory as G3FEHingeFactory).LA;

      Dense.Init(BN, 0);
      for (int l = 0; l <= lvl; l++) { for (int n = 0; n <= lvl; n++) if (LA[k][m][l][n] != 0) Dense.Plus(BN, Vec.Multiply(a[l][n], LA[k][m][l][n], VN), 0, 0, 1); }
      return BN;
    }

    public override void AddB(int lvl, FENode[] velLst, FENode[] stsLst, double[,] BN, double[,] BM, double[] VN, double[][,] PT, double[][][] a, double[][] b, double[][][] c, double[][] LCS, CoordList BE, CoordList BT)
    {
      // For velocity node k and stress node m, the block goes to rows at the velocity node's Str
      // and columns at the stress node's Str. 1.0E-12 is passed to Add as a tolerance.
      for (int k = 0; k < velLst.Length; k++)
      {
        G3FENode sa_nod = (G3FENode)velLst[k];
        int ssa = sa_nod.Str;

        for (int m = 0; m < stsLst.Length; m++)
        {
          G3FENode fw_nod = (G3FENode)stsLst[m];
          int sfw = fw_nod.Str;

          this.FormB(lvl, k, m, BN, VN, a);
          BE.Add(BN, ssa, sfw, 1.0E-12);
          // BT gets the same block divided by the simplex size Smp.Sze.
          BT.Add(Dense.Divide(BN, this.Smp.Sze), ssa, sfw, 1.0E-12);
        }
      }
    }
    public override Dictionary<string, object> GetWeightedPar(int dim, G3FENode nod, Type femTyp, Dictionary<string, int> vars, Dictionary<string, double[]> Var, Dictionary<string, object> nodWghVar)
    {
      foreach (string nam in vars.Keys)
      {
        // Assign the different dimensional variables in the dictionary
        double[] nodPar;

        // Node position variables
        int sze = vars[nam] > 1 ? nod.Str : nod.ID;
        int dim1 = vars[nam];
        nodPar = new double[dim1];

        switch (nam)
        {
          case "X": for (int d = 0; d < dim1; d++) nodPar[d] = nod.Crd[d]; nodWghVar[nam] = nodPar; break;
          // Positions are always copied. Stress and strain are copied only when Var holds them;
          // otherwise nodWghVar keeps any earlier value for that name.
          case "σ′": case "σ′ᵢ": case "ε": if (Var != null && Var.ContainsKey(nam)) { for (int d = 0; d < dim1; d++) { nodPar[d] = Var[nam][sze + d]; } nodWghVar[nam] = nodPar; }; break;
        }
      }

      return nodWghVar;
    }

    /// <summary>Scales the element variables of a node in place. The mapping used is provided by inputs</summary>
    /// <param name="nod">Node containing the desired variables</param>
    /// <param name="varLst">List of variables</param>
    /// <param name="Var">Variable dictionary</param>
    public override void ScaleVars(G3FENode nod, Dictionary<string, double[]> Var, IEnumerable<string> varLst, EFEDofType dofTyp, Dictionary<string, double> SclFct, EScalingAction action, EMappingScheme mapType = EMappingScheme.Conservative, double oldSze = 1.0, double oldSclFct = 1.0)
    {
      G3FEM fem = Factory.Fem;
      Type ntyp = this.GetType();
      
      switch (dofTyp)
      {
        case EFEDofType.Stress:
          {
            Dictionary<EFEDof, int> dictDof = Mat.Dof[ntyp][EFEDofType.Stress];
            int nmb = dictDof.Count;

            // Unscale multiplies by the factor and scaling divides by it. For example, a Stress
            // factor of 1000 turns 0.5 into 500 on unscaling.
            double stScl = action == EScalingAction.Unscale ? SclFct["Stress"] : 1 / SclFct["Stress"];
            double fScl = action == EScalingAction.Unscale ? SclFct["Force"] : 1 / SclFct["Force"];

            foreach (string name in varLst.Where(name => Var.ContainsKey(name)))
            {
              switch (name)
              {
                case "σ′": case "σ′ᵢ": case "σ′ₒ":
                  for (int i = nod.Str; i < nod.Str + nmb; i++) { Var[name][i] *= stScl; }
                  // The pore pressure entry was multiplied in the loop above and is divided back
                  // here, so it keeps its input value.
                  if (dictDof.ContainsKey(EFEDof.PWP)) Var[name][nod.Str + dictDof[EFEDof.PWP]] /= stScl; // For undrained : Do inverse mapping
                  break;
              }
            }
          }
          break;

        case EFEDofType.Rotation:
          {
            // Rotation
            Dictionary<EFEDof, int> dicDof = this.Factory.Dof[EFEDofType.Rotation];
            int nmb = dicDof.Count;

            double dScl = action == EScalingAction.Unscale ? SclFct["Stress"] : 1 / SclFct["Stress"];

            foreach (string name in varLst.Where(name => Var.ContainsKey(name)))
            {
              switch (name)
              {
                case "Rᵢ": case "R":
                  for (int i = nod.Str; i < nod.Str + nmb; i++) { Var[name][i] *= dScl; }
                  break;
              }
            }
          }
          break;

        case EFEDofType.Displacement:
          {
            // Displacement
            Dictionary<EFEDof, int> dicDof = this.Factory.Dof[EFEDofType.Displacement];
            int nmb = dicDof.Count;

            double dScl = SclFct["Velocity"];
            dScl = action == EScalingAction.Unscale ? dScl : 1 / dScl;

            foreach (string name in varLst.Where(name => Var.ContainsKey(name)))
            {
              switch (name)
              {
                case "uᵢ": case "uₒ": case "u": case "∆u": case "∑∆u":
                  for (int i = nod.Str; i < nod.Str + nmb; i++) { Var[name][i] *= dScl; }
                  // The RotationZ entry is divided back after the loop, so it keeps its input
                  // value.
                  if (dicDof.ContainsKey(EFEDof.RotationZ)) Var[name][nod.Str + dicDof[EFEDof.RotationZ]] /= dScl; // Do inverse mapping
                  break;
              }
            }
          }
          break;

        default: /* Don't scale*/ break;
      }
    }

    /// <summary>
    /// Only elements whose feature is a G3Hinge report results, for every dofTyp.
    /// </summary>
    public override bool HasResults(EFEDofType dofTyp = EFEDofType.ALL) { return this.Fea is G3Hinge; }
  }
}
