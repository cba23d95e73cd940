/*
 * Provides the shared behaviour of solid finite elements: it assembles coupling matrices between
 * velocity nodes and stress nodes, scales and updates nodal variables, and writes nodal values
 * into result records. AddB calls the virtual FormB(k, m, …) for each pair of velocity and stress
 * nodes; that method combines the per-direction matrices made by FormPT with the coefficients L
 * held by the factory, and AddB adds each block to the two coordinate lists BE and BT. ScaleVars,
 * FillVars and GetWeightedPar all work on flat arrays in the Var dictionary. A node's block of
 * components starts at its Str, and a single per-node value sits at its ID. FillResultSubSets
 * copies interpolated values into nodVar at offsets looked up in VarKey, and some of its entries
 * keep a running maximum or a running sum across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.Transform;
using Synevan.Data;
using Synevan.Localize;
using Synevan.Localize.Resources;
using Synevan.Mesh;
using Synevan.Numeric;
using SolviVia.Model.Enums;
using SolviVia.Model.Results;
using Sp.Agent;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Elements
{
    /// <summary>
    /// Abstract base class for the solid element types; each subclass relies on its runtime type
    /// (GetType()) to select its own degree-of-freedom tables in Mat.Dof.
    /// </summary>
    [AssociatedSROption(ESROption.ShearStress)]
    public abstract class G3FESolid : G3FElement
    {
        //SOLID CLASS
        public G3FESolid(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp)
            : base(factory, smp, feature, femTyp) { }
        /// <summary>
        /// Builds an element that is tied to a superior element sup instead of to an element type.
        /// </summary>
        public G3FESolid(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup)
            : base(factory, smp, feature, sup) { }
        /// <summary>
        /// Builds a bare element from a level and node coordinates only, with no factory or
        /// feature.
        /// </summary>
        public G3FESolid(int lvl, double[][] crd)
            : base(lvl, crd) { }

        /// <summary>
        /// Builds a square sparse matrix of nodSts × nodSts blocks, each numSts wide. The vector
        /// dia is added at every diagonal block origin and the vector sym at every off-diagonal
        /// origin. For each block row, the weights sum to factor + (nodSts−1)·(1−factor)/(nodSts−1)
        /// = 1. For example, factor 0.5 with 3 stress nodes gives 0.5 on the diagonal and 0.25 off
        /// it. The matrix is inverted unless invert is false.
        /// </summary>
        public static Sparse StressTransform(double factor, int nodSts, int numSts, bool invert = true)
        {
            var dia = Vec.Init(new double[numSts], factor);
            // With nodSts equal to 1 this divides by zero, but the loop below then only adds the
            // diagonal block, so sym is never placed.
            var sym = Vec.Init(new double[numSts], (1 - factor) / (nodSts - 1));
            var crd = new CoordList(nodSts * numSts, nodSts * numSts);
            for (int nrwRow = 0; nrwRow < nodSts; nrwRow++)
            {
                int nrmRow  = nrwRow  * numSts;
                for (int nrwCol = 0; nrwCol < nodSts; nrwCol++)
                {
                    int nrmCol = nrwCol * numSts;
                    crd.Add(nrwRow == nrwCol ? dia : sym, nrmRow, nrmCol, 0, 0, false);
                }
            }
            return invert ? crd.ToSparse(0, false, false).Invert() : crd.ToSparse(0, false, false);
        }
        /// <summary>
        /// Fills the strain–displacement matrix B for one node. R receives JB·lclDrv, and B is then
        /// filled using dfm, which maps each column to a pair of direction indices. Normal columns
        /// (column index equal to the row) take R[dfm[r,0]]. Each shear column takes the derivative
        /// of its other direction; for example, a column with dfm = (0,1) gives row 0 the value
        /// R[1] and row 1 the value R[0]. Entries are added, so B keeps earlier contents unless
        /// setNil is true.
        /// </summary>
        private double[,] FormB(double[] lclDrv, double[] R, double[,] JB, double[,] B,
                                Dictionary<EFEDof, int> dof, int[,] dfm, bool setNil)
        {
            R = Dense.MatMul(JB, lclDrv, ref R);
            G3FEM fem = Factory.Fem;
            bool hasExtDrl = dof.ContainsKey(EFEDof.DrainageLines);
            int nrwBGlb = B.GetLength(0);
            // When drainage lines are present, the last column of B is kept out of the shear loop
            // and is filled separately below.
            int clmBGlb = hasExtDrl ? B.GetLength(1) - 1 : B.GetLength(1);
            if (setNil) Dense.Init(B, 0);
            
            for (int nrwB = 0; nrwB < nrwBGlb; nrwB++)
            {
                //Diagonal
                B[nrwB, nrwB]   += R[dfm[nrwB, 0]];//  Rs[0]        ,0 ,0 ][ Ns,0 ,0
                // Shear columns start right after the normal ones, so B must have at least as many
                // columns as rows.
                for (int clmB = nrwBGlb; clmB < clmBGlb; clmB++)
                {                                                        //   0 ,Rs[1],0 ][ 0 ,Ns,0 ]
                    if (dfm[clmB, 0] == nrwB) B[nrwB, clmB] += R[dfm[clmB, 1]];//  0 , 0 ,0 ]][ 0 ,0 ,Ns]
                    if (dfm[clmB, 1] == nrwB) B[nrwB, clmB] += R[dfm[clmB, 0]];
                }
                // The drainage-line column takes the same derivative as the row's normal entry.
                // Its index comes from the factory's Heads table, not from the dof argument.
                if(hasExtDrl) B[nrwB, Factory.Dof[EFEDofType.Heads][EFEDof.DrainageLines]] += R[dfm[nrwB, 0]];
            }
            return B;
        }

        /// <summary>
        /// Fills one matrix per normal vector using the same dfm pairing as FormB, with the
        /// components of the normal in place of the derivatives. Each PT[it] is zeroed first, so
        /// nothing from earlier calls survives. A null dof is allowed and means no drainage column.
        /// PT is modified in place and also returned.
        /// </summary>
        public double[][,] FormPT(double[][] nor, double[][,] PT, Dictionary<EFEDof, int> dof, int[,] dfm)
        {
            G3FEM fem = Factory.Fem;
            bool hasExtDrl = dof != null && dof.ContainsKey(EFEDof.DrainageLines);
            int lenPT = PT.Length;
            int nrwRow = PT[0].GetLength(0);
            int clmCol = hasExtDrl ? PT[0].GetLength(1) - 1 : PT[0].GetLength(1);

            for (int it = 0; it < lenPT; it++)
            {
                double[]    norIt = nor[it];
                double[,]    PtIt = PT[ it];
                Dense.Init(PtIt, 0);
                // The row bound is the smaller of the row count and the column count (less the
                // drainage column), which keeps the diagonal write PtIt[nrw, nrw] inside the
                // matrix.
                for (int nrw = 0; nrw < Math.Min(clmCol, nrwRow); nrw++)            //  nrw = 0  nrw = 1  nrw = 2    nrw = 0  nrw = 1  nrw = 2   nrw = 0  nrw = 1  nrw = 2
                {//Fast transpose of Dense.MatMul(RmnA, nor, 0, -1, false, false);  // |  X  0  0  ||x|    |  0  Y  0  ||x|   |  0  0  Z  ||x|   |  Y  0  0  |
                    PtIt[nrw, nrw] +=   norIt[dfm[nrw,0]];                          // |  0  n' 0  ||n|    |  n' 0  0  ||n|   |  0  0  0  ||n|   |  0  0  0  |
                    for (int clm = nrwRow; clm < clmCol; clm++)                     // |  0  0  0  ||0|    |  0  0  0  ||0|   |  X  0  0  ||0|   |  0  n' 0  |
                    {
                        if (dfm[clm, 0] == nrw) PtIt[nrw, clm] +=  norIt[dfm[clm,1]];
                        if (dfm[clm, 1] == nrw) PtIt[nrw, clm] +=  norIt[dfm[clm,0]];
                    }
                    if (hasExtDrl) PtIt[nrw, Factory.Dof[EFEDofType.Heads][EFEDof.DrainageLines]] += norIt[dfm[nrw, 0]];
                }
            }
            return PT;
        }

        /// <summary>
        /// Forms BN as the sum over n of L[k][m][n]·PT[n] for velocity node k and stress node m. BM
        /// is scratch space for each scaled term. If the factory holds no L, BN is returned all
        /// zero. Zero coefficients are skipped.
        /// </summary>
        public virtual double[,] FormB(int k, int m, double[,] BN, double[,] BM, double[][,] PT)
        {
            double[][][] L = ((G3FESolidFactory)Factory).L;
            Dense.Init(BN, 0);
            if (L != null)
            { 
                for (int n = 0; n < PT.Length; n++)
                if (L[k][m][n] != 0)
                    Dense.Plus(BN, Dense.Multiply(PT[n], L[k][m][n], ref BM), 0, 0);
            }
            return BN;
        }

        /// <summary>
        /// For each velocity node and each pair of stress nodes (m, n), builds a block from BN and
        /// adds it to BE at (velocity Str, stress Str). A scaled copy of the block goes into BT.
        /// Velocity nodes that are null or have a negative ID are skipped, because the lifted
        /// comparison vel?.ID &gt;= 0 is false in both cases.
        /// </summary>
        public virtual void AddB(int numSts, FENode[] velLst, FENode[] stsLst, double[,] BN, double[,] BM, double[][,] PT, CoordList BE, CoordList BT)
        {
            Sparse voigt = Factory.TD;
            Sparse invoi = Factory.TO;
            for (int k = 0; k < velLst.Length; k++)
            {
                var vel = (G3FENode)velLst[k];
                if (vel?.ID >= 0)
                {
                    int rowStr = vel.Str;
                    for (int m = 0; m < stsLst.Length; m++)
                    {
                        // BN depends only on k and m, so it is formed once here and reused for
                        // every n.
                        FormB(k, m, BN, BM, PT);
                        for (int n = 0; n < stsLst.Length; n++)
                        {
                            var sts = (G3FENode)stsLst[n];
                            int clmStr = sts.Str;
                            // The diagonal pair (n == m) uses the factory's TD matrix and every
                            // other pair uses TO.
                            var T = n == m ? voigt : invoi;
                            // If no transform is set, BN is used as it stands, but only for the
                            // diagonal pair; off-diagonal pairs then add nothing.
                            var BERec = T != null ? Dense.MatMul(BN, T, 0, -1) : (n == m ? BN : null);//Nm does not multiply Lmn for m> n only for m = n
                            if (BERec != null) BE.Add(BERec, rowStr, clmStr,  1e-32, 1, false, false);
                            // The BT copy is divided by Smp.Sze / stsLst.Length. For example, with
                            // Sze 2 and 4 stress nodes the divisor is 0.5, so the block is
                            // doubled.
                            if (BERec != null) BT.Add(Dense.Divide(BERec, Smp.Sze / stsLst.Length), rowStr, clmStr, 1e-32, 1, false, false);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Copies the node's values for each requested variable into nodWghVar and returns that
        /// same dictionary. Names without a case here are ignored. A name missing from Var leaves
        /// nodWghVar unchanged.
        /// </summary>
        public override Dictionary<string, object> GetWeightedPar(int dim, G3FENode nod, Type femTyp, Dictionary<string, int> vars,
                                                                  Dictionary<string, double[]> Var, Dictionary<string, object> nodWghVar)
        {
            foreach (var name in vars.Keys)
            {
                // Variables with several components are read from the node's block start (Str);
                // single-valued ones are read at the node's ID.
                int str = vars[name] > 1 ? nod.Str : nod.ID;
                int len = vars[name];
                switch (name)
                {
                    case "X":
                        var pos = new double[len];
                        // Takes the first len coordinates of the node, so len must not exceed the
                        // length of nod.Crd.
                        for (int k = 0; k < len; k++) pos[k] = nod.Crd[k];
                        nodWghVar["X"] = pos;
                        break;
                    case "σ′ᵢ": 
                    case "σ′":
                    case "ε": 
                        if(Var != null && Var.ContainsKey(name))
                        {
                            var par = new double[len];
                            for (int k = 0; k < len; k++) par[k] = Var[name][str + k];
                            nodWghVar[name] = par;
                        }
                        break;
                    case "Sˢe":
                        if(Var != null && Var.ContainsKey(name))
                        {
                            var sts = new double[len];
                            for (int k = 0; k < len; k++) sts[k] = Var[name][str + k];
                            nodWghVar[name] = sts;
                        }
                        break;
                    case "pᶠ":
                        if (Var != null && Var.ContainsKey(name))
                            nodWghVar[name] = GetVarValue(Var[name], EFEDofType.Heads, null, nod.Crd, null, -1);
                        break;
                }
            }
            
           return nodWghVar;
        }

        /// <summary>
        /// Scale Result from ScaledAnalysis to Standard Analysis and vice verca.
        /// </summary>
        /// <param name="nod">Node</param>
        /// <param name="Var">Dictionary of Variables (generaly the nodes)</param>
        /// <param name="varLst">Variables Keys list</param>
        /// <param name="dofTyp">Type of Dof</param>
        /// <param name="SclFct">Scaling Factors</param>
        /// <param name="action">Scale => map from scaled to standard or Rescale => map from standard to scaled</param>
        /// <param name="mapType">Scaling Scheme</param>
        public override void ScaleVars(G3FENode nod, Dictionary<string, double[]> Var, IEnumerable<string> varLst,
                                                    EFEDofType dofTyp, Dictionary<string, double> SclFct, EScalingAction action,
                                                    EMappingScheme mapType = EMappingScheme.LinearIsoPressure, double oldSze = 1, double oldSclFct = 1)
        {
            // Scale multiplies each value by its factor and any other action multiplies by the
            // reciprocal, so applying Scale and then Rescale with the same factors restores the
            // values. Each case reads its factors straight from SclFct, so the keys it uses must
            // be present.
            G3FEM fem = Factory.Fem;
            Type femTyp = GetType();
            switch (dofTyp)
            {
                case EFEDofType.Stress:
                    //Solid elements have limity FE Types, so we get this dictionary right away
                    Dictionary<EFEDof, int> dofs = Mat.Dof[femTyp][EFEDofType.Stress];
                    int numDofS = dofs.Count;
                    // Both "Stress" and "Force" are read at this point, so SclFct needs both keys
                    // even when only stresses are scaled.
                    double stressScaleS = action == EScalingAction.Scale ? SclFct["Stress"] : 1/SclFct["Stress"];
                    double forceScaleS = action == EScalingAction.Scale ? SclFct["Force"] : 1 / SclFct["Force"];
                    foreach (string name in varLst.Where(name => Var.ContainsKey(name)))
                    {
                        switch (name)
                        {
                            case "σ′ᵢ":
                            case "σ′ₒ":
                            case "σ′":
                                // For example, with a Stress factor of 1000 and Scale, every
                                // component in the node's block is multiplied by 1000.
                                for (int n = nod.Str; n < nod.Str + numDofS; n++) Var[name][n] *= stressScaleS;
                                // Undoes the scaling for the hardening entry of the block, which
                                // leaves that entry with its original value.
                                if (dofs.ContainsKey(EFEDof.Hardening)) Var[name][nod.Str + dofs[EFEDof.Hardening]] /= stressScaleS;
                                break;
                            case "pᵥ":
                                // The volumetric pressure is one value per node, stored at the
                                // node's ID.
                                Var[name][nod.ID] *= stressScaleS;
                                break;
                        }
                    }
                    break;
                case EFEDofType.Forces:
                    // Forces use the factory's table, unlike stresses and heads, which use the
                    // material's per-type table.
                    Dictionary<EFEDof, int> dofsl = Factory.Dof[EFEDofType.Forces];
                    int numDofsl = dofsl.Count;
                    // Forces here take the "Force" factor.
                    double forceScaleF = action == EScalingAction.Scale ? SclFct["Force"] : 1 / SclFct["Force"];
                    foreach (string name in varLst.Where(name => Var.ContainsKey(name)))
                    {
                        switch (name)
                        {
                            case "Rᵢ":
                            case "R":
                                for (int n = nod.Str; n < nod.Str + numDofsl; n++) Var[name][n] *= forceScaleF;
                                break;
                        }
                    }
                    break;
                case EFEDofType.Velocities:
                    Dictionary<EFEDof, int> dofsV = Factory.Dof[EFEDofType.Velocities];
                    int numDofV = dofsV.Count;
                    double velocityScaleV = SclFct["Velocity"];
                    velocityScaleV = action == EScalingAction.Scale ? velocityScaleV : 1 / velocityScaleV;
                    foreach (string name in varLst.Where(name => Var.ContainsKey(name)))
                    {
                        switch (name)
                        {
                            case "uᵢ":
                            case "uₒ":
                            case "u":
                            case "∆u":
                            case "∑∆u":
                                for (int n = nod.Str; n < nod.Str + numDofV; n++) Var[name][n] *= velocityScaleV;
                                // Undoes the velocity scaling for the pore-pressure entry of each
                                // velocity vector.
                                if (dofsV.ContainsKey(EFEDof.PorePressure)) Var[name][nod.Str + dofsV[EFEDof.PorePressure]] /= velocityScaleV;
                                break;
                        }
                    }
                    break;
                case EFEDofType.Heads:
                    Dictionary<EFEDof, int> dofsH = Mat.Dof[femTyp][EFEDofType.Heads];
                    int numDofH = dofsH.Count;

                    // The "Head" factor is only read when some requested name contains "h", so the
                    // key may be absent otherwise.
                    if (varLst.Any(s => s.Contains("h")))
                    {
                        double headScaleH = SclFct["Head"];
                        headScaleH = action == EScalingAction.Scale ? headScaleH : 1 / headScaleH;
                        foreach (string name in varLst.Where(name => Var.ContainsKey(name) && name.Contains("h")))
                            for (int n = nod.Str; n < nod.Str + numDofH; n++) Var[name][n] *= headScaleH;
                    }

                    if (varLst.Any(s => s.Contains("p")))
                    {                                        // Excess pressures scale the same way as total stresses
                        double stressScaleH = SclFct["Stress"];
                        stressScaleH = action == EScalingAction.Scale ? stressScaleH : 1 / stressScaleH;
                        // Selection is by substring, so a name containing both "h" and "p" is
                        // scaled by both factors.
                        foreach (string name in varLst.Where(name => Var.ContainsKey(name) && name.Contains("p")))
                            for (int n = nod.Str; n < nod.Str + numDofH; n++) Var[name][n] *= stressScaleH;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles only the Stress degree-of-freedom type. It computes the yield value and the
        /// multiplier for the node, then adds the node's energy increments to the per-node totals
        /// in Var.
        /// </summary>
        public override void FillVars(G3FENode nod, G3FEM fem, Dictionary<string, double[]> Var,
                                      Dictionary<object, double> Par, EFEDofType dofTyp, Dictionary<string, double> SclFct, double redFct,
                                      Synevan.Parameters.SynevanParameters info)
        {
            Type femTyp = GetType();
            switch (dofTyp)
            {
                case EFEDofType.Stress:
                    //Solid elements have limity FE Types, so we get this dictionary right away
                    Dictionary<EFEDof, int> dofs = Mat.Dof[femTyp][EFEDofType.Stress];
                    int numDofS = dofs.Count;
                    double[] stress;
                    if (Var.ContainsKey("σ′"))
                    {
                        // The node's stress block (material dof count) is copied to start at index
                        // 0. Without "σ′" the yield is evaluated on a zero stress.
                        stress = new double[numDofS];
                        stress = Vec.CopyTo(Var["σ′"], stress, nod.Str, nod.Str + numDofS, -nod.Str, 0, 1);
                    }
                    else
                    {
                        stress = new double[numDofS];
                    }
                     
                    if (Var.ContainsKey("f(σ′)")) Var["f(σ′)"][nod.ID]  = Mat.GetYield(nod, fem, info, Par, Var, EDimensionality.GenericSolid, stress, redFct, SclFct);
                    // The multiplier is skipped once the analysis has been asked to terminate.
                    if (Var.ContainsKey("λ") && Var.ContainsKey("S") && !fem.Analysis.Progress.MustTerminate)
                        Var["λ"][nod.ID] = Transforms.GetMultiplier(nod, Var["S"]);
                    
                    // From here the count comes from the factory's stress table, which can differ
                    // from the material count used above.
                    numDofS = Factory.Dof[EFEDofType.Stress].Count;
                    var stressIncrem = new double[numDofS];
                    var strainIncrem = new double[numDofS];
                    // This entry needs "∆σ′" and "∫∆εᵉ" to be present as well, because they are
                    // read without a check.
                    if (Var.ContainsKey("∫∆σ′·∆εᵉ"))
                    {
                        stressIncrem = Vec.CopyTo(Var["∆σ′"], stressIncrem, nod.Str, nod.Str + numDofS, -nod.Str, 0, 1);
                        strainIncrem = Vec.CopyTo(Var["∫∆εᵉ"], strainIncrem, nod.Str, nod.Str + numDofS, -nod.Str, 0, 1);
                        Var["∫∆σ′·∆εᵉ"][nod.ID] += Calc.DotProduct(stressIncrem, strainIncrem);
                    }
                    // Overwrites the increment arrays with the total stress and the accumulated
                    // ∫∆εᵈ, so the next block and the hook see these values whenever this block
                    // runs.
                    if (Var.ContainsKey("∫σ′·∆εᵈ"))
                    {
                        stressIncrem = Vec.CopyTo(Var["σ′"], stressIncrem, nod.Str, nod.Str + numDofS, -nod.Str, 0, 1);
                        strainIncrem = Vec.CopyTo(Var["∫∆εᵈ"], strainIncrem, nod.Str, nod.Str + numDofS, -nod.Str, 0, 1);
                        Var["∫σ′·∆εᵈ"][nod.ID] += Calc.DotProduct(stressIncrem, strainIncrem);
                    }
                    // Uses whatever the increment arrays hold at this point: σ′ and ∫∆εᵈ if the
                    // previous block ran, otherwise ∆σ′ and ∫∆εᵉ, otherwise zeros. Each array is
                    // passed through Stress.I1 and the outputs are dotted.
                    if (Var.ContainsKey("∫dσ′·d∆εᵈ"))
                    {
                        double[] meanStress = null;
                        double[] meanStrain = null;
                        Stress.I1(stressIncrem, ref meanStress, EDimensionality.GenericSolid);
                        Stress.I1(strainIncrem, ref meanStrain, EDimensionality.GenericSolid);
                        Var["∫dσ′·d∆εᵈ"][nod.ID] += Calc.DotProduct(meanStress, meanStrain);
                    }
                    // Passes this call's arguments and the final increment arrays to Hooker.Enter
                    // under a fixed key, after all per-node updates are done.
                    Hooker.Enter("G3FESolid.FillVars->EFEDofType.Stress",
                                 new object[] { this, nod, fem, Var, Par, dofTyp, SclFct, redFct, info, stressIncrem, strainIncrem });
                break;
            }
        }

        /// <summary>
        /// NoInlining keeps this method as its own call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void FormResultSets(int dim, string dofClue, string setClue, string ctgClue,
                                                     Dictionary<string, G3ResultSet> results,
                                                     Dictionary<string, CriticalValue> CriticalResults,
                                                     Dictionary<string, List<G3ResultVariable>> varScl)
        {
            var args = new object[] { dim, dofClue, setClue, ctgClue, results, CriticalResults, varScl };
            // Packs the arguments into one array and hands them to
            // PermutedExecutionServices2.ExecuteMethod with two fixed keys; this method adds no
            // work of its own.
            PermutedExecutionServices2.ExecuteMethod(this, "655fd39dfc9946a781514975d4afd128", "93655E5C274FB6CE7F072381443630B6", args, null, null);
        }

        #region Test_Export_Results
        /// <summary>
        /// For each distinct category in the result set, writes interpolated values at point into
        /// nodVar. Each write starts at the offset VarKey gives for the first component label plus
        /// category, set name and group, and then fills consecutive components. Returns the same
        /// nodVar array.
        /// </summary>
        public override double[] FillResultSubSets(EG3ResultGroup resTyp, G3ResultSet resSet, int nod, double[] point, Dictionary<string, double[]> Var,
                                                   Dictionary<string, int> VarKey, double[] nodVar)
        {
            double[] infW = null;
            double[] outW = null;
            
            // The superior element's type (Fea) is used for interpolation, while meltFE, this
            // element's own type, selects the material dof tables.
            var femTyp = Fea.GetType();             //Get the explicit type of the superior FE e.g. G3FETriangle6 or G3FETriangle6Interface
            var meltFE = GetType();
            int indVar = -1;
            var fem = Factory.Fem;
            string grp = resTyp.ToString();
            string setName = resSet.Name;

            var grKeys = new HashSet<string>(resSet.Variables.Values.Select(v => v.Category));
            foreach (var grKey in grKeys)
            {
                switch (resSet.Name)
                {
                    case "Initial Stresses":
                    case "Final Stresses":
                        if (Nod.ContainsKey(EFEDofType.Stress) && HasResults(EFEDofType.Stress))
                        {
                            // Drainage lines are excluded, so numDof counts only the stress
                            // components written below.
                            var dof = Factory.Dof[EFEDofType.Stress].Keys.Where(k => k != EFEDof.DrainageLines).ToList();
                            int numDof = dof.Count;
                            double weightStress = ResultWeight(EFEDofType.Stress);
                            switch (grKey)
                            {
                                case "Hardening":
                                    // outW is only set by the "Total Stresses" branch, so
                                    // hardening is written only when that category was handled
                                    // earlier in this call and the analysis has hardening switched
                                    // on.
                                    if (outW != null && fem.Analysis.Info.GetValue<bool>("Hardening"))
                                    {
                                        if (Mat.Dof[meltFE].ContainsKey(EFEDofType.Stress))
                                        {
                                            EFEDof dofHrd = Mat.GetSpecificDof(meltFE, EFEDofType.Stress);
                                            if (dofHrd != EFEDof.Unset)
                                            {
                                                indVar = VarKey[dofHrd + grKey + setName + grp];
                                                nodVar[indVar++] = outW[Mat.Dof[meltFE][EFEDofType.Stress][dofHrd]];
                                            }
                                        }
                                    }
                                    break;
                                case "Initial Strains":
                                    infW = GetVarValue(Var["C·σ′"], EFEDofType.Stress, null, point, null, -1);
                                    if (infW != null)
                                    {
                                        indVar = VarKey["ε[xx,i]" + grKey + setName + grp];
                                        for (int d = 0; d < numDof; d++)
                                            nodVar[indVar++] = infW[d];
                                    }
                                    break;
                                case "Total Stresses":
                                    // Initial Stresses reads σᵢ and Final Stresses reads σ. The
                                    // result also becomes outW for the hardening entry.
                                    infW = outW = GetVarValue(Var[resSet.Name == "Initial Stresses" ? "σᵢ" : "σ"], EFEDofType.Stress, null, point, null, -1);
                                    if (infW != null)
                                    {
                                        indVar = VarKey["σ[xx]" + grKey + setName + grp];
                                        for (int d = 0; d < numDof; d++)
                                            nodVar[indVar++] = infW[d];
                                    }
                                    break;
                            }
                        }
                        continue;
                    case "Strains":
                        if (Nod.ContainsKey(EFEDofType.Stress) && HasResults(EFEDofType.Stress))
                        {
                            var dofEps = Factory.Dof[EFEDofType.Stress].Keys.Where(k => k != EFEDof.DrainageLines).ToList();
                            int numDofEps = dofEps.Count;
                            double weightStrain = ResultWeight(EFEDofType.Stress);
                            switch (grKey)
                            {
                                case "Plastic Strains":
                                    infW = GetVarValue(Var["εᵖ"], EFEDofType.Stress, null, point, null, -1);
                                    if (infW != null)
                                    {
                                        indVar = VarKey["ε[xx,p]" + grKey + setName + grp];
                                        for (int d = 0; d < numDofEps; d++)
                                            nodVar[indVar++] = infW[d];
                                    }
                                    break;
                                case "Total Strains":
                                    infW = GetVarValue(Var["ε"], EFEDofType.Stress, null, point, null, -1);
                                    if (infW != null)
                                    {
                                        indVar = VarKey["ε[xx]" + grKey + setName + grp];
                                        for (int d = 0; d < numDofEps; d++)
                                            nodVar[indVar++] = infW[d];
                                    }
                                    break;
                            }
                        }
                        continue;
                    case "Initial Displacements":
                    case "Displacements":
                        if (Nod.ContainsKey(EFEDofType.Velocities) && HasResults(EFEDofType.Velocities))
                        {
                            var dof = Factory.Dof[EFEDofType.Velocities].Keys.ToList();
                            int numDof = dof.Count;
                            double weightDisp = ResultWeight(EFEDofType.Velocities);
                            switch (grKey)
                            {
                                case "Stage Displacements":
                                    // Stage displacements are multiplied by the velocity result
                                    // weight; total displacements are copied unweighted.
                                    infW = Vec.Multiply(GetVarValue(Var["∆u"], EFEDofType.Velocities, null, point, null, -1), weightDisp);
                                    if (infW != null)
                                    {
                                        indVar = VarKey["∆u[x]" + grKey + setName + grp];
                                        for (int d = 0; d < numDof; d++)
                                            nodVar[indVar++] = infW[d];
                                    }
                                    break;
                                case "Total Displacements":
                                    infW = GetVarValue(Var[resSet.Name == "Initial Displacements" ? "uᵢ" : "u"], EFEDofType.Velocities, null, point, null, -1);
                                    if (infW != null)
                                    {
                                        indVar = VarKey["u[x]" + grKey + setName + grp];
                                        for (int d = 0; d < numDof; d++)
                                            nodVar[indVar++] = infW[d];
                                    }
                                    break;
                            }
                        }
                        continue;
                    case "Plasticity":
                        if (Nod.ContainsKey(EFEDofType.Stress) && HasResults(EFEDofType.Stress))
                        {
                            double weightStress = ResultWeight(EFEDofType.Stress);
                            indVar = VarKey[Anl.Out_YieldFunction + setName + grp];

                            // The first plasticity entry keeps the largest yield value seen across
                            // calls; NaN marks it as not yet set. For example, a stored −0.2 and a
                            // new 0.1 give 0.1.
                            double yield = Var.ContainsKey("f(σ′)") ? GetVarValue(Var["f(σ′)"], EFEDofType.Stress, null, point, null, 1)[0] : double.NaN;
                            nodVar[indVar] = double.IsNaN(nodVar[indVar]) ? yield : Math.Max(nodVar[indVar], yield); // Selects the maximum yield value 
                            indVar++; //Increment after maximum value is set

                            // The multiplier and the two work entries are summed across calls
                            // instead of maximised.
                            double multiplier = Var.ContainsKey("λ") ? GetVarValue(Var["λ"], EFEDofType.Stress, null, point, null, 1)[0] : double.NaN;
                            nodVar[indVar] = double.IsNaN(nodVar[indVar]) ? multiplier : nodVar[indVar] + multiplier; // Cummulative
                            indVar++; //Increment after cummulative value is set

                            double work = Var.ContainsKey("∫σ′·∆εᵈ") ? GetVarValue(Var["∫σ′·∆εᵈ"], EFEDofType.Stress, null, point, null, 1)[0] : double.NaN;
                            nodVar[indVar] = double.IsNaN(nodVar[indVar]) ? work : nodVar[indVar] + work;
                            indVar++; //Increment after cummulative value is set

                            double meanWork = Var.ContainsKey("∫dσ′·d∆εᵈ") ? GetVarValue(Var["∫dσ′·d∆εᵈ"], EFEDofType.Stress, null, point, null, 1)[0] : double.NaN;
                            nodVar[indVar] = double.IsNaN(nodVar[indVar]) ? meanWork : nodVar[indVar] + meanWork;
                            indVar++; //Increment after cummulative value is set
                        }
                        continue;
                    case "Unbalanced Forces":
                        if (Nod.ContainsKey(EFEDofType.Velocities) && HasResults(EFEDofType.Velocities))
                        {
                            var dof = Factory.Dof[EFEDofType.Velocities].Keys.ToList();
                            int numDof = dof.Count;

                            infW = GetVarValue(Var["fᶸ"], EFEDofType.Velocities, null, point, null, -1);
                            if (infW != null)
                            {
                                indVar = VarKey["F[x]" + setName + grp];

                                for (int d = 0; d < numDof; d++)
                                    nodVar[indVar++] = infW[d];
                                // After the components comes their Euclidean norm; for example,
                                // components (3, 4) give 5.
                                nodVar[indVar++] = Math.Sqrt(Calc.DotProduct(infW, infW, 0, numDof));
                            }
                        }
                        continue;
                    default:
                        continue;
                }
            }

            return nodVar;
        }
        #endregion
    }
}
