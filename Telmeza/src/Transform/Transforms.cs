/*
 * Builds and updates, one node and yield criterion at a time, the sparse blocks of a
 * cone-constrained optimization problem: per-cone column layouts in K, constraint rows in A with
 * right-hand sides in RA, and transform rows in T, with RT passed alongside. The builders index
 * entries such as K[ECone.F] directly, so those entries must already exist, and ArrangeTransforms
 * creates them empty for a key. Every builder appends a new column block to a cone, starting where
 * that cone's last block ends (its last Pos plus its last Con). The row counter passed by ref is a
 * shared cursor that advances as rows are added, so the calls run in sequence on one set of
 * dictionaries. TransformStress and TransformHead route each yield type to a builder, or with
 * option 3 to an Update method that only rewrites values; RemoveTransforms drops a key's data and
 * GetMultiplier reads a multiplier array back per node through the static layout maps.
 */
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Numeric;
using Telmeza.Fem;
using Telmeza.Conic;

namespace Telmeza.Transform
{
    using System;
    using SynevanMath = System.Math;

    /// <summary>
    /// A class used to update the optimization constraints with FE transform matrices.
    /// </summary>
    public static partial class Transforms
    {
        #region **********  Fields, Constructors, & Indexers  **********
        // Have reduced most matrix info in memory
        public static Dictionary<FENode, Dictionary<ECone, List<int>>> NodCon;  // Nodal constraints by cone
        public static Dictionary<FENode, Dictionary<ECone, List<int>>> NodPos;  // Nodal constraint indices by cone
        /// <summary>
        /// Gives GetMultiplier the index in the multiplier array where a node's first block for a
        /// cone begins; the block sizes listed in NodCon for that cone are then read one after
        /// another from this index.
        /// </summary>
        public static Dictionary<FENode, Dictionary<ECone, int>> NodStr;        // Nodal stress starts by cone
        public static Dictionary<Material, Dictionary<ECone, Dictionary<EFEDof, Dictionary<int, double>>>> D;   // Direction 
        public static Dictionary<Material, Dictionary<ECone, Dictionary<EFEDof, double>>> R;   // Radius
        public static Dictionary<Material, Dictionary<ECone, Dictionary<EFEDof, double>>> I;   // Initial
        public static Dictionary<Material, List<EFEDof>> DofTrf;
        public static Dictionary<Material, List<EFEDof>> DofCon;
        public static Dictionary<Material, List<EFEDof>> DofCmp;
        public static Dictionary<Material, Dictionary<EFEDof, double>> DirCos;
        #endregion

        #region **********  Methods  **********
        /// <summary>
        /// The nodal multiplier
        /// </summary>
        public static double GetMultiplier(this FENode nod, double[] multiplier)
        {
            // Sum of Euclidean norms, one per constraint block of the node, so a node with no
            // blocks gives 0.
            double wt = 0;
            // A null NodCon or a node missing from it gives 0 instead of throwing; a node that is
            // in NodCon but missing from NodStr throws KeyNotFoundException on the next lookup.
            if (NodCon != null && NodCon.ContainsKey(nod))
            {
                foreach (ECone cne in NodCon[nod].Keys)
                {
                    // posStr walks forward through the multiplier array and passes over each block
                    // in the order NodCon lists it.
                    int posStr = NodStr[nod][cne];
                    foreach (int num in NodCon[nod][cne])
                    {
                        double[] localMult;
                        // L blocks use every entry, Q blocks drop the leading entry and R blocks
                        // drop the first two, so only the tail of each block is counted in the
                        // norm.
                        switch (cne)
                        {
                            case ECone.L:
                                localMult = new double[num];
                                localMult = Vec.CopyTo(multiplier, localMult, posStr, posStr + num, -posStr);
                                wt += SynevanMath.Sqrt(Calc.DotProduct(localMult, localMult));
                                break;
                            case ECone.Q:
                                // Example: posStr = 10 and num = 4 give a 3-entry array filled
                                // from positions 11 to 13, and that slice's norm is added to wt.
                                localMult = new double[num - 1];
                                localMult = Vec.CopyTo(multiplier, localMult, posStr + 1, posStr + num, -posStr - 1);
                                wt += SynevanMath.Sqrt(Calc.DotProduct(localMult, localMult));
                                break;
                            case ECone.R:
                                localMult = new double[num - 2];
                                localMult = Vec.CopyTo(multiplier, localMult, posStr + 2, posStr + num, -posStr - 2);
                                wt += SynevanMath.Sqrt(Calc.DotProduct(localMult, localMult));
                                break;
                        }
                        // The cursor moves on by the full block size even for a cone with no case
                        // above, so later blocks still line up with their positions.
                        posStr += num;
                    }
                }
            }
            return wt;
        }

        /// <summary>
        ///  Does the work of removing transform information once it is no longer needed. This reduces runtime memory.
        /// </summary>
        /// <param name="K">A SortedList of ECone Dictionaries. Localizes the dimension, angles, and constraints of the Cone by ECone type.</param>
        /// <param name="A">A SortedList of ECone Dictionaries. Localizes the Jacobian matrix (A). The expression Ax>=b of A by ECone type and material ID.</param>
        /// <param name="RA">A SortedList of ECone Dictionaries. Localizes the Jacobian matrix (A) constants of the expression Ax>=b by ECone type and material ID.</param>
        public static void RemoveTransforms(object dofTyp, SortedList<object, Dictionary<ECone, Cone>> K,
                                                               SortedList<object, Dictionary<ECone, CoordList>> A,
                                                               SortedList<object, Dictionary<int, double>> RA,
                                                               SortedList<object, Dictionary<ECone, CoordList>> T,
                                                               SortedList<object, Dictionary<int, double>> RT)
        {
            // SortedList.Remove does nothing for a missing key, so calling this for a key that was
            // never arranged or was already removed is harmless.
            K.Remove(dofTyp);
            A.Remove(dofTyp);
            RA.Remove(dofTyp);
            T.Remove(dofTyp);
            RT.Remove(dofTyp);
        }

        /// <summary>
        /// Does the work of arranging transform information so it can be used later.
        /// </summary>
        public static void ArrangeTransforms(object dofTyp, int dofNum, SortedList<object, Dictionary<ECone, Cone>> K,
                                                                        SortedList<object, Dictionary<ECone, CoordList>> A,
                                                                        SortedList<object, Dictionary<int, double>> RA,
                                                                        SortedList<object, Dictionary<ECone, CoordList>> T,
                                                                        SortedList<object, Dictionary<int, double>> RT)
        {
            // Each assignment replaces any earlier entry for dofTyp, so arranging a key a second
            // time drops whatever had been built under it.
            K[dofTyp] = new Dictionary<ECone, Cone>();
            A[dofTyp] = new Dictionary<ECone, CoordList>();
            T[dofTyp] = new Dictionary<ECone, CoordList>();
            RA[dofTyp] = new Dictionary<int, double>();
            RT[dofTyp] = new Dictionary<int, double>();
            // Every ECone value gets an empty cone and empty A and T lists, so the builders can
            // index K[ECone.F], A[ECone.L] and the rest without a presence check.
            foreach (ECone c in ((ECone[])Enum.GetValues(typeof(ECone))))
            {
                K[dofTyp][c] = new Cone(0);
                // Init runs on the whole dictionary after each cone is added, so its last run sees
                // every cone.
                ConeExtensions.Init(K[dofTyp]);
                A[dofTyp][c] = new CoordList(0, 0);
                // A starts at 0 by 0 and is widened later through NumCol and NumRow, while T
                // starts with dofNum columns.
                T[dofTyp][c] = new CoordList(0, dofNum);
            }
        }

        #region *** Boundary Transform Methods ***
        /// <summary>
        /// Column 0 of the Transform matrix represents the objective function.
        /// </summary>
        public static void TransformObj(Dictionary<ECone, Cone> K,
                                        Dictionary<ECone, CoordList> A,
                                        Dictionary<int, double> RA,
                                        Dictionary<ECone, CoordList> T,
                                        Dictionary<int, double> RT, ref int AnumRow)
        {
            // Objective function is free
            int constLen = 1;
            // Next free F column: after blocks at Pos {0, 3} with Con {3, 2}, stsPos is 3 + 2 = 5,
            // and an empty cone starts at 0.
            int stsPos = K[ECone.F].Pos.Count > 0 ? K[ECone.F].Pos.Last() + K[ECone.F].Con.Last() : 0;
            // A single 1 in T row 0 ties the new one-column block to the row that the summary
            // calls the objective.
            T[ECone.F].Add(1, 0, stsPos, 0, true);
            K[ECone.F].Pos.Add(stsPos);
            K[ECone.F].Con.Add(constLen);
        }

        public static void TransformStress(Dictionary<ECone, Cone> K,
                                           Dictionary<ECone, CoordList> A,
                                           Dictionary<int, double> RA,
                                           Dictionary<ECone, CoordList> T,
                                           Dictionary<int, double> RT,
                                           IList<Yield> yldLst,
                                           int dim,
                                           bool replace,
                                           EDimensionality prbSts,
                                           FENode nod,
                                           Material mat,
                                           Dictionary<EFEType, int[,]> dfm,
                                           int numSts,
                                           ref int rowPls,
                                           int option = 0)
        {
            Dictionary<EFEDof, int> dofActDisp;
            // Offsets of the force DOFs for this material; its Count gives the width of free
            // blocks and its PWP entry, when present, the slot left out of them. A material
            // missing from MatDof throws here.
            dofActDisp = FENode.MatDof[mat][EFEDofType.Force];

            foreach (Yield yld in yldLst)
            {
                // Options 0 to 2 all build new blocks; option 3 only rewrites values of existing
                // rows, and any other option value does nothing.
                if (option == 0 || option == 1 || option == 2)
                {
                    switch (yld.Typ) // We already have TRF DOF. These cases need that information
                    {
                        case "Free":
                            // The PWP slot, if this material has one, is passed as a skip index so
                            // that one entry of the free block gets coefficient 0 in T.
                            TransformFree(K, nod.Str, dofActDisp.Count, A, T, ref rowPls, false, dofActDisp.ContainsKey(EFEDof.PWP) ? new List<int>() { dofActDisp[EFEDof.PWP] } : null);
                            break;
                        case "Mohr-Coulomb":
                        case "Fluid":
                            TransformMC(K, dim, replace, prbSts, nod, yld.Par, mat, A, RA, T, RT, dfm[EFEType.Mechanical], ref rowPls);
                            break;
                        case "Drucker-Prager":
                            TransformDP(K, dim, replace, prbSts, nod, yld.Par, mat, A, RA, T, RT, ref rowPls);
                            break;
                        case "Tresca":
                            TransformTS(K, dim, replace, prbSts, nod, yld.Par, mat, A, RA, T, RT, ref rowPls);
                            break;
                        case "AUS":
                            TransformAUS(K, dim, replace, prbSts, nod, yld.Par, mat, A, RA, T, RT, ref rowPls);
                            break;
                        case "Bolton":
                        case "GSK":
                        case "Hoek-Brown":
                            TransformMCDynLin(K, dim, replace, prbSts, nod, yld.Par, mat, A, RA, T, RT, ref rowPls);
                            break;
                        case "Modified Cam Clay":
                            TransformCC(K, dim, replace, prbSts, nod, yld.Par, mat, A, RA, T, RT, ref rowPls);
                            break;
                        case "HMC":
                            TransformHMC(K, dim, replace, prbSts, nod, yld.Par, mat, A, RA, T, RT, dfm[EFEType.Mechanical], ref rowPls);
                            break;
                        case "Pile":
                        case "Nail":
                        case "Rigid":
                        case "Linear Elastic":
                        case "Rigid Plate":
                            TransformFree(K, nod.Str, dofActDisp.Count, A, T, ref rowPls, false, dofActDisp.ContainsKey(EFEDof.PWP) ? new List<int>() { dofActDisp[EFEDof.PWP] } : null);
                            break;
                        case "Plate":
                            TransformPlate(K, dim, replace, prbSts, nod, numSts, yld.Par, A, RA, T, RT, ref rowPls);
                            break;
                        case "Geogrid":
                            // Geogrid bounds the value at the node's first stress position between
                            // the n0- and n0+ parameters.
                            TransformBounds(K, replace, nod, nod.Str, yld.Par["n0-"], yld.Par["n0+"], A, RA, T, RT, ref rowPls);
                            break;
                        case "Connector":
                            // Connectors get a Module block in D3 and AX problems, a free block of
                            // numSts variables in D2, and nothing in other dimensionalities.
                            if (prbSts == EDimensionality.D3 || prbSts == EDimensionality.AX)
                                TransformModule(K, replace, nod, nod.Str, yld.Par["n0"], A, RA, T, RT, ref rowPls);
                            else if (prbSts == EDimensionality.D2)
                                TransformFree(K, nod.Str, numSts, A, T, ref rowPls);
                            break;
                        case "Hinge":
                            TransformModule(K, replace, nod, nod.Str, yld.Par["m0"], A, RA, T, RT, ref rowPls);
                            break;
                        case "SpringShaft":
                            TransformModule(K, replace, nod, nod.Str, yld.Par["FA"], A, RA, T, RT, ref rowPls);
                            // SpringShaft uses two consecutive stress positions: the first is
                            // always limited by FA, and the second is limited by FL when given,
                            // otherwise left free.
                            if (yld.Par.ContainsKey("FL"))
                                TransformModule(K, replace, nod, nod.Str + 1, yld.Par["FL"], A, RA, T, RT, ref rowPls);
                            else
                                TransformFree(K, nod.Str + 1, 1, A, T, ref rowPls);
                            break;
                        case "SpringBase":
                            // SpringBase bounds its stress value from -FB up to 0.
                            TransformBounds(K, replace, nod, nod.Str, -yld.Par["FB"], 0, A, RA, T, RT, ref rowPls);
                            break;
                        case "EPWP":
                            TransformEPWP(K, nod, yld.Par, dofActDisp, A, RA, T, RT, ref rowPls);
                            break;
                    }
                }
                else if (option == 3)
                {
                    // Only the right-hand sides and T values in RA and RT are passed here, not A
                    // or T, so the layout built earlier stays as it is. Yield types with no case
                    // below change nothing in this pass.
                    switch (yld.Typ) // ReplNod values. ReplMat we don't need to change any values.
                    {
                        case "Mohr-Coulomb":
                        case "Fluid":
                            UpdateMC(K, dim, replace, prbSts, nod, yld.Par, mat, RA, RT, dfm[EFEType.Mechanical], ref rowPls);
                            break;
                        case "Drucker-Prager":
                            UpdateDP(K, dim, replace, prbSts, nod, yld.Par, mat, RA, RT, ref rowPls);
                            break;
                        case "Tresca":
                            UpdateTS(K, dim, replace, prbSts, nod, yld.Par, mat, RA, RT, ref rowPls);
                            break;
                        case "AUS":
                            UpdateAUS(K, dim, replace, prbSts, nod, yld.Par, mat, RA, RT, ref rowPls);
                            break;

                        case "Modified Cam Clay":
                            UpdateCC(K, dim, replace, prbSts, nod, yld.Par, mat, RA, RT, ref rowPls);
                            break;
                        case "Plate":
                            UpdatePlate(K, dim, replace, prbSts, nod, numSts, yld.Par, RA, RT, ref rowPls);
                            break;
                        case "Geogrid":
                            UpdateBounds(replace, yld.Par["n0-"], yld.Par["n0+"], RA, ref rowPls);
                            break;
                        case "Connector":
                            if (prbSts == EDimensionality.D3 || prbSts == EDimensionality.AX)
                                UpdateModule(replace, yld.Par["n0"], RA, ref rowPls);
                            break;
                        case "Hinge":
                            UpdateModule(replace, yld.Par["m0"], RA, ref rowPls);
                            break;
                        case "SpringShaft":
                            UpdateModule(replace, yld.Par["FA"], RA, ref rowPls);
                            if (yld.Par.ContainsKey("FL"))
                                UpdateModule(replace, yld.Par["FL"], RA, ref rowPls);
                            break;
                        case "SpringBase":
                            UpdateBounds(replace, -yld.Par["FB"], 0, RA, ref rowPls);
                            break;
                        case "EPWP":
                            UpdateEPWP(K, nod, yld.Par, dofActDisp, RA, RT, ref rowPls);
                            break;
                    }
                }
            }
        }

        public static void TransformHead(Dictionary<ECone, Cone> K,
                                           Dictionary<ECone, CoordList> A,
                                           Dictionary<int, double> RA,
                                           Dictionary<ECone, CoordList> T,
                                           Dictionary<int, double> RT,
                                           IList<Yield> yldLst,
                                           FENode nod,
                                           Dictionary<EFEDof, int> dofMat,
                                           ref int rowPls,
                                           int option = 0)
        {
            // Same option scheme as TransformStress, with SPWP as the only yield type handled;
            // dofMat supplies the DOF offsets directly instead of reading them from the material.
            foreach (Yield yld in yldLst)
            {
                if (option == 0 || option == 1 || option == 2)
                {
                    switch (yld.Typ)
                    {
                        case "SPWP":
                            TransformSPWP(K, nod, yld.Par, dofMat, A, RA, T, RT, ref rowPls);
                            break;
                    }
                }
                else if (option == 3)
                {
                    switch (yld.Typ)
                    {
                        case "SPWP":
                            UpdateSPWP(K, nod, yld.Par, dofMat, RA, RT, ref rowPls);
                            break;
                    }
                }
            }
        }

        #endregion

        #region *** General Transform Methods ***

        public static void TransformQuad(Dictionary<ECone, Cone> K,
                                           Dictionary<ECone, CoordList> A,
                                           Dictionary<int, double> RA,
                                           Dictionary<ECone, CoordList> T,
                                           Dictionary<int, double> RT,
                                           List<int> blocks,
                                           Dictionary<EOptControl, double> OptCtr,
                                           ref int AnumRow)
        {
            // Per-block scalar rows go after all vector rows: with blocks {3, 0, 2} and AnumRow =
            // 5, rowNew starts at 5 + 3 + 2 = 10. Null or empty blocks leave rowNew equal to
            // AnumRow.
            int rowNew = AnumRow + (blocks == null || blocks.Count == 0 ? 0 : blocks.Where(i => i > 0).Sum());
            int blckCnt = -1;
            for (int blckBase = 0; blocks != null && blckBase < blocks.Count; blckBase++)
            {
                int blckSiz = blocks[blckBase];
                // Blocks of size 0 or less are skipped and do not advance blckCnt, so T rows count
                // only real blocks.
                if (blckSiz > 0)
                {
                    blckCnt++;
                    int stsPosR = K[ECone.R].Pos.Count > 0 ? K[ECone.R].Pos.Last() + K[ECone.R].Con.Last() : 0;
                    double[] vec1 = new double[blckSiz].Init(-1);
                    double[] zeros = new double[blckSiz];
                    // Each block takes blckSiz + 2 R columns from stsPosR: the first is tied to T
                    // row blckCnt, the second gets a 1 in the block's scalar row, and the rest get
                    // -1 entries in the block's vector rows, whose right-hand sides are 0.
                    T[ECone.R].Add(1, blckCnt, stsPosR, 0, true);
                    A[ECone.R].Add(vec1, AnumRow, stsPosR + 2, 0, 0, false);
                    RA.Add(zeros, AnumRow, 0, true, 1);
                    A[ECone.R].Add(1, rowNew, stsPosR + 1, 0, false);
                    // The scalar row's right-hand side is AbsToMaxVal times MultPlsVal when
                    // AbsToMax is nonzero, otherwise 1.
                    RA.Add(OptCtr[EOptControl.AbsToMax] != 0 ?
                                        OptCtr[EOptControl.AbsToMaxVal] * OptCtr[EOptControl.MultPlsVal] : 1, rowNew, 0, true);
                    AnumRow += blckSiz;
                    rowNew++;
                    K[ECone.R].Pos.Add(stsPosR);
                    K[ECone.R].Con.Add(blckSiz + 2);
                    // Continuing {3, 0, 2} from AnumRow 5: the first block uses columns 0 to 4
                    // with rows 5 to 7 and scalar row 10; the second uses columns 5 to 8 with rows
                    // 8 and 9 and scalar row 11.
                    A[ECone.R].NumCol = SynevanMath.Max(A[ECone.R].NumCol, stsPosR + blckSiz + 2);
                    A[ECone.R].NumRow = SynevanMath.Max(A[ECone.R].NumRow, rowNew);
                }
            }
            // The cursor ends past the scalar rows, 12 in the example above, so the next builder's
            // rows come after them.
            AnumRow = rowNew;
        }


        public static void TransformMult(Dictionary<ECone, Cone> K,
                                               Dictionary<ECone, CoordList> A,
                                               Dictionary<int, double> RA,
                                               Dictionary<ECone, CoordList> T,
                                               Dictionary<int, double> RT,
                                               Dictionary<EOptControl, double> OptCtr,
                                               int mltNum,
                                               ref int AnumRow)
        {
            int varLen = mltNum;
            // Appends mltNum free F columns, each with a 1 in T row 0, so all of them feed that
            // same row.
            int stsPos = K[ECone.F].Pos.Count > 0 ? K[ECone.F].Pos.Last() + K[ECone.F].Con.Last() : 0;
            double[] vec1 = new double[varLen].Init(1);
            T[ECone.F].Add(vec1, 0, stsPos, 0, 0, true);
            K[ECone.F].Pos.Add(stsPos);
            K[ECone.F].Con.Add(varLen);
            // Negative infinity means no first limit is set; any other value adds mltNum rows with
            // F coefficient +1 and a new L block with coefficient -1, each row's right-hand side
            // being that value.
            if (OptCtr[EOptControl.MltAlt1Vlu] != double.NegativeInfinity)
            {
                int limLen = mltNum;
                int limPos = K[ECone.L].Pos.Count > 0 ? K[ECone.L].Pos.Last() + K[ECone.L].Con.Last() : 0;
                double[] newVal = new double[limLen];
                newVal = newVal.Init(OptCtr[EOptControl.MltAlt1Vlu]);
                A[ECone.F].Add(vec1, AnumRow, stsPos + varLen * 0, 0, 0, false);
                // Each limit gets its own L block at the next free L position, so with both limits
                // set the L cone gains two blocks of mltNum columns.
                A[ECone.L].Add(vec1.Multiply(-1), AnumRow, limPos + limLen * 0, 0, 0, false);
                RA.Add(newVal, AnumRow, 0, true, 1);
                AnumRow += limLen;
                A[ECone.F].NumCol = SynevanMath.Max(A[ECone.F].NumCol, stsPos + varLen * 1);
                A[ECone.L].NumCol = SynevanMath.Max(A[ECone.L].NumCol, limPos + limLen * 1);
                K[ECone.L].Pos.Add(limPos);
                K[ECone.L].Con.Add(limLen);
            }
            // Positive infinity means no second limit is set; otherwise the rows use +1 on both
            // the F columns and a new L block, again with the limit value on the right.
            if (OptCtr[EOptControl.MltAlt2Vlu] != double.PositiveInfinity)
            {
                int limLen = mltNum;
                int limPos = K[ECone.L].Pos.Count > 0 ? K[ECone.L].Pos.Last() + K[ECone.L].Con.Last() : 0;
                double[] newVal = new double[limLen];
                newVal = newVal.Init(OptCtr[EOptControl.MltAlt2Vlu]);
                A[ECone.F].Add(vec1, AnumRow, stsPos + varLen * 0, 0, 0, false);
                A[ECone.L].Add(vec1, AnumRow, limPos + limLen * 0, 0, 0, false);
                RA.Add(newVal, AnumRow, 0, true, 1);
                AnumRow += limLen;
                A[ECone.F].NumCol = SynevanMath.Max(A[ECone.F].NumCol, stsPos + varLen * 1);
                A[ECone.L].NumCol = SynevanMath.Max(A[ECone.L].NumCol, limPos + limLen * 1);
                K[ECone.L].Pos.Add(limPos);
                K[ECone.L].Con.Add(limLen);
            }

        }

        public static void TransformFixed(Dictionary<ECone, Cone> K,
                                           Dictionary<ECone, CoordList> A,
                                           Dictionary<int, double> RA,
                                           Dictionary<ECone, CoordList> T,
                                           Dictionary<int, double> RT,
                                           int numFxd,
                                           ref int AnumRow)
        {
            // Fixed values are free F variables tied to T rows starting at 0, one for each of
            // numFxd.
            TransformFree(K, 0, numFxd, A, T, ref AnumRow);
        }
        #endregion// GENERAL TRANSFORMS //

        #region *** Fluid and Pore Pressure Transform Methods ***

        public static void TransformEPWP(Dictionary<ECone, Cone> K,
                                        FENode nod,
                                        Dictionary<string, double> yldPar,
                                        Dictionary<EFEDof, int> dofMat,
                                        Dictionary<ECone, CoordList> A,
                                        Dictionary<int, double> RA,
                                        Dictionary<ECone, CoordList> T,
                                        Dictionary<int, double> RT,
                                        ref int AnumRow)
        {
            // With this key the pore pressure value gets a plane constraint built from the
            // parameter, with coefficient -1 on the PWP DOF at this node. Without it a single free
            // variable is tied to the node's PWP row; dofMat must hold PWP in that case, or the
            // lookup throws.
            if (yldPar.ContainsKey("p\u1d57"))  // Variable p as a design variable
                TransformPlane(K, true, nod, yldPar["p\u1d57"],
                               new Dictionary<EFEDof, double>() { { EFEDof.PWP, -1 } },
                               A, RA, T, RT, null, null, null,
                               ref AnumRow, nod.Str, null, dofMat);
            else
                TransformFree(K, nod.Str + dofMat[EFEDof.PWP], 1, A, T, ref AnumRow);
        }

        public static void TransformSPWP(Dictionary<ECone, Cone> K,
                                        FENode nod,
                                        Dictionary<string, double> yldPar,
                                        Dictionary<EFEDof, int> dofMat,
                                        Dictionary<ECone, CoordList> A,
                                        Dictionary<int, double> RA,
                                        Dictionary<ECone, CoordList> T,
                                        Dictionary<int, double> RT,
                                        ref int AnumRow)
        {
            // Same rule as TransformEPWP applied to the SPWP DOF, including the throw when dofMat
            // has no SPWP entry and the key is absent.
            if (yldPar.ContainsKey("p\u1d57"))  // Variable p as a design variable
                TransformPlane(K, true, nod, yldPar["p\u1d57"],
                               new Dictionary<EFEDof, double>() { { EFEDof.SPWP, -1 } },
                               A, RA, T, RT, null, null, null,
                               ref AnumRow, nod.Str, null, dofMat);
            else
                TransformFree(K, nod.Str + dofMat[EFEDof.SPWP], 1, A, T, ref AnumRow);
        }

        #endregion

        #region *** Geotechnical Transform Methods ***         

        public static void TransformFree(Dictionary<ECone, Cone> K,
                                           int stsPos,
                                           int numSts,
                                           Dictionary<ECone, CoordList> A,
                                           Dictionary<ECone, CoordList> T,
                                           ref int AnumRow, bool setZero = false, List<int> skipVar = null)
        {
            int varLen = numSts;
            // New block starts right after the last F block: with newPos 7 and numSts 4 it takes
            // columns 7 to 10.
            int newPos = K[ECone.F].Pos.Count > 0 ? K[ECone.F].Pos.Last() + K[ECone.F].Con.Last() : 0;
            double[] vec1 = new double[varLen].Init(1);
            // Skip indices zero the matching entries, so with skipVar {3} the coefficients are {1,
            // 1, 1, 0}. Indices at or past varLen are ignored.
            if (skipVar != null)
            {
                foreach (int s in skipVar)
                    if (s < varLen)
                        vec1[s] = 0;
            }

            // Consecutive T rows from stsPos are mapped to the new columns, so stsPos must be the
            // first stress row of the node or range being covered.
            T[ECone.F].Add(vec1, stsPos, newPos, 0, 0, true);
            K[ECone.F].Pos.Add(newPos);
            K[ECone.F].Con.Add(varLen);
            // With setZero each variable also gets its own A row, varLen rows from AnumRow, while
            // RA is left alone. The cursor advances only here, so free blocks without setZero add
            // no rows.
            if (setZero)
            {
                A[ECone.F].Add(vec1, AnumRow, newPos, 0, 0, false);
                AnumRow += varLen;
                A[ECone.F].NumCol = SynevanMath.Max(A[ECone.F].NumCol, newPos + varLen);
            }
        }

        #endregion
        #endregion
    }
}
