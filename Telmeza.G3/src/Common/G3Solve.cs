using System;
using System.Linq;
using Synevan.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Synevan.Localize;
using Synevan.Parameters;
using Synevan.Numeric;
using Telmeza.Conic;
using Synevan.Localize.Resources;
using Telmeza.Fem;
using Telmeza.Transform;
using Telmeza.Extensions;
using Sp.Agent.Core.Execution;
// ReSharper disable PossibleNullReferenceException

namespace Telmeza.G3.Common
{
    /// <inheritdoc />
    /// <summary>
    /// This class holds the data used as inputs by the SOCP solver and store the results provided by the solver. This class performs the following operations:
    /// 1. The socp solver requires that the constraint matrix A and the vectors b,c be defined. In addition the matrix and vectors must be ordered
    ///    in the correct way. This object is responsible for providing that ordering.
    /// 2. The problem variables must defined in this object and also ordered correctly. This is the responsibility of this object.
    /// 3. One method for each of our objects must be defined. E.g., one method for stress, one method for displacement, etc. These methods will fill the
    ///    matrix A and the vector b for that particular object.
    /// 4. Allow adapting the mesh: This object does define a method for adapting the mesh.
    /// </summary>
    public abstract class G3Solve
    {
        // ------------------------------------------------------------------------------
        // Members
        // ------------------------------------------------------------------------------
        
        /// <summary>  Main engineering computation class.</summary>
        internal G3Analysis Analysis;
        /// <summary>  Param passing class for user settings.</summary>
        internal SynevanParameters Info;
        /// <summary> Second order cone program.</summary>
        internal SOCP Opt;
        /// <summary>Object for <see cref="IAnalysisProgress"/>.</summary>
        internal IAnalysisProgress Progress;

        /// <summary> Maximum number of steps.</summary>
        internal int StpMaxItr;
        /// <summary> Number of steps.</summary>
        internal int NumStp;
        /// <summary> The RBOnorm.</summary>
        internal double RBOnorm;
        /// <summary> The RBEnorm.</summary>
        internal double RBEnorm;
        /// <summary> The Cnorm.</summary>
        internal double Cnorm;
        /// <summary> The Arownrm.</summary>
        internal double[] ArowNrm;
        /// <summary> The Arowfxd.</summary>
        internal double[] ArowFxd;
        /// <summary> Actual rows of problem matrix.</summary>
        internal int[] actRow;
        /// <summary> Redundant rows in problem matrix.</summary>
        internal int[] rdnRow;
        /// <summary> The Ar.</summary>
        internal Sparse Ar;
        /// <summary> The br.</summary>
        internal double[] br;

        /// <summary> <see cref="Quad"/> used for QP formulation; only Q-Q has expression; other values have null value; it is null if not used in formulation.</summary>
        internal Dictionary<string, double[]> QuadCmp;

        /// <summary>The context stream.</summary>
        internal StreamWriter stream;

        /// <summary>Indicates if in new solve or subsequent solve.</summary>
        internal bool newSolve;

        /// <summary>Indicates is solver is adaptive.</summary>
        internal bool adaptStep;
        /// <summary>Indicates if it is adaptive.</summary>
        internal bool adapted;
        /// <summary>Indicates if it is Reset.</summary>
        internal bool Reset;
        /// <summary>Has solution of problem.</summary>
        internal bool hasSolution;

        /// <summary>The SLE solver.</summary>
        internal ESolver SLEsolver;

        /// <summary>Specific analysis type class.</summary>
        internal EAnalysisType anlTyp;
        /// <summary>Specific analysis phase class.</summary>
        internal object anlPhs;
        /// <summary>Phase step.</summary>
        internal int phsStp;
        /// <summary>Adapt iteration.</summary>
        internal int adpItr;
        /// <summary>Adapt numbers.</summary>
        internal int adpNum;
        /// <summary>Adapt frequency.</summary>
        internal int adpFrq;
        /// <summary>Adapt iteration.</summary>
        internal int stpItr;
        /// <summary>Matrix type.</summary>
        internal int mtxTyp;

        /// <summary>Class that holds <see cref="G3Solve"/> variables. </summary>
        internal Dictionary<string, double[]> Var;
        
        /// <summary>Class that holds <see cref="G3Solve"/> results. </summary>
        internal Dictionary<string, double> Val;
        
        /// <summary>Class that holds <see cref="G3Solve"/> parameters. </summary>
        internal Dictionary<object, double> Par;

        /// <summary>Class that holds <see cref="G3Solve"/> results. </summary>
        internal Dictionary<string, string> Log;

        /// <summary>Class that holds Cone Objective constraints. </summary>
        internal Dictionary<int, double> CO;
        /// <summary>Class that holds RHS constraints for equalities. </summary>
        internal Dictionary<int, double> RBE;
        /// <summary>Class that holds RHS constraints for objectives. </summary>
        internal Dictionary<int, double> RBO;
        /// <summary>Class that holds RHS constraints for fixed part of matrix A. </summary>
        internal Dictionary<int, double> RBF;
        /// <summary>Class that holds work RHS constraints for equalities. </summary>
        internal Dictionary<int, double> RBEWork;
        /// <summary>Class that holds dead-load RHS constraints for equalities. </summary>
        internal Dictionary<int, double> RBELoad;
        /// <summary>Class that holds applied-load RHS constraints for equalities. </summary>
        internal Dictionary<int, double> RBEStep;

        /// <summary>Class that holds <see cref="G3Solve"/> Matrix. </summary>
        internal CoordList BE;

        /// <summary>Class that holds QP Q matrices. </summary>
        internal Dictionary<string, Sparse> Quad;
        /// <summary>Class that holds QP T matrices. </summary>
        internal Dictionary<string, Sparse> Tran;
        /// <summary>Class that holds QP N matrices. </summary>
        internal Dictionary<string, Sparse> Norm;

        /// <summary>Has results to export.</summary>
        internal bool HasResults;

        /// <summary>Class that holds result. </summary>
        internal Dictionary<EOptControl, double> OptCtr;
        
        /// <summary>Class that holds result. </summary>
        internal SortedList<object, Dictionary<ECone, Cone>> K;
        
        /// <summary>Class that holds result. </summary>
        internal SortedList<object, Dictionary<ECone, CoordList>> TC;
        
        /// <summary>Class that holds result. </summary>
        internal SortedList<object, Dictionary<int, double>> RT;
        
        /// <summary>Class that holds result. </summary>
        internal SortedList<object, Dictionary<ECone, CoordList>> AC;
        
        /// <summary>Class that holds result. </summary>
        internal SortedList<object, Dictionary<int, double>> RA;

        /// <summary>Class that holds result. </summary>
        internal Dictionary<object, Sparse> T;
        
        /// <summary>Class that holds result. </summary>
        internal Dictionary<object, Dictionary<ECone, int>> ConPos;

        /// <summary>Class that holds result. </summary>
        internal Dictionary<object, HashSet<string>> useQuad;
        
        /// <summary>Class that holds result. </summary>
        internal Dictionary<object, HashSet<string>> useObj;

        internal Dictionary<string,IAnalysisProgress> progress;
        /// <summary>Final assembly.</summary>
        public abstract void PreSolve();
        /// <summary>pre phase solver.</summary>
        public abstract bool PrePhase(bool start = true);
        /// <summary>Phase finalizer phase solver.</summary>
        public abstract bool PhaseDone(ref int phsStp, ref int maxStp, bool solved);
        /// <summary>Step finalizer phase solver.</summary>
        public abstract bool StepDone(ref int stpItr, ref int maxItr, ref bool solved);
        /// <summary>Adaptive finalizer phase solver.</summary>
        public abstract bool AdaptDone(int phsStp, ref int adpItr, int adpNum, bool solved);
        /// <summary>Step update.</summary>
        public abstract void StepUpdate();
        /// <summary>iterate update.</summary>
        public abstract bool IterateUpdate(bool stepUpdate = false);
        /// <summary>Spatial back transformation.</summary>
        public abstract void BackTransformVar();
        /// <summary>Form adaptive finalizer controls.</summary>
        public abstract void FormAdpControls(Dictionary<string, AdaptControl> ctrLst = null);
        
        /// <summary>
        /// G3 Solver constructor. 
        /// </summary>
        /// <param name="analysis"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public G3Solve(G3Analysis analysis)
        {
            // Debug
            Hooker.WriteLine("G3Solve", this);
            PermutedExecutionServices2.ExecuteMethod(this, "1ab40eb6310c460885a4893b30375266", "PERMUTATION-ID-PLACEHOLDER", new object[] { analysis }, null, null);
        }

        /// <summary>set the solver parameter</summary>
        /// <returns></returns>
        public SOCPpar SetPar()
        {
            var socPpar = new SOCPpar
            {
                MaxItr = Info.GetValue("MaximumIterations", 200),
                EpsP = Info.GetValue("PrimalTolerance", 1e-9),
                EpsD = Info.GetValue("DualTolerance", 1e-9),
                EpsG = Info.GetValue("GapTolerance", 1e-9),
                EpsT = Info.GetValue("FeasibilityTolerance", 1e-9),
                EpsQ = Info.GetValue("AccuracyThreshold", 1e-6),
                Betta = 1e-6,
                RedFct = Info.GetValue("StepReductionFactor",0.95),
                RlxFct = 0.95,
                MaxIdl = 4,
                FigTol = Info.GetValue("SignificantFigures", 5),
                Scale = false
            };

            return socPpar;
        }

        /// <summary> Iterate steps within solvers to completion, as needed.</summary>
        public bool Execute()
        {
            // Initialize timer
            var watch = new Stopwatch();
            watch.Start();

            var solved = false;

            // Preprocess
            PreSolve();

            // PHASES
            foreach (G3Analysis Phase in Analysis.Phases)
            {

                anlPhs = Phase;
                phsStp = 1;
                solved = false;

                // Process the prephase changes.
                PrePhase();

                // Step through the phase

                var numStp = NumStp;
                // Once a phase fails, the remaining phases do not step. The break below exits the
                // loop right after the failing phase.
                if (!solved)
                {
                    // The outer loop runs phase steps until PhaseDone reports the phase finished.
                    // The inner loop repeats the step solve until AdaptDone accepts the mesh
                    // adaptation.
                    do
                    {
                        // The adaptation counter and flag are reset at the start of every phase
                        // step.
                        adpItr = 1;
                        adapted = false;

                        do
                        {
                            // Execute
                            solved = StepIterate();

                            // Adapt 
                        } while (!AdaptDone(phsStp, ref adpItr, adpNum, solved));

                        // Monitor the phase steps to be sure we are at the end.
                    } while (!PhaseDone(ref phsStp, ref numStp, solved));
                }

                // Exit if one of the phases is not solved
                if (solved == false)
                {
                    break;
                }
            }

            // PostSolve runs even when a phase failed, so partial results are still finalized.
            PostSolve();

            // Report the finish
            watch.Stop();

            Analysis.Progress.WriteLine(EProgressPage.Solve, string.Format("SOLVE TIME = {0,9:mm\\.ss\\.ff}", watch.Elapsed));

            // Return state
            return solved;
        }

        /// <summary>  Solve the equilibrium problem.
        /// The equlibrium solver: SONIC, uses second-order cone programming, SOCP. The limit-equilibrium problem is first
        /// converted into a primal SOCP problem as shown for the following ...
        /// </summary>
        ///   
        /// <returns>  True if it succeeds, false if it fails. </returns>
        public bool StepIterate()
        {
            // Loop until the job is finished.
            var solved = false;
            var maxItr = StpMaxItr;

            stpItr = 1;

            do
            {
                // For any other solver value no solve happens, and solved stays as it was.
                switch (SLEsolver)
                {
                    case ESolver.SONIC:
                    case ESolver.SONIC_CONSTRAINED:
                        {
                            // Only SONIC receives newSolve, so that it knows whether the matrices
                            // were rebuilt since its last run.
                            solved = (Opt as Sonic).Solve(stream, progress["Iterate"], Progress, newSolve);
                            break;
                        }
                    case ESolver.MOSEK8:
                        {
                            solved = (Opt as Mosek8).Solve(Progress, progress["Iterate"]);
                            break;
                        }
                }

                // A failed validation or a termination request ends the step at once with false,
                // whatever the solver returned.
                if(!Validate() || Progress.MustTerminate)
                    // There is something wrong!
                    return false;

            } while (!StepDone(ref stpItr, ref maxItr,ref solved));
            
            return solved;
        }

        /// <summary>Refreshes the equilibrium problem solution, clearing intermediate variables before step adaptation. </summary>
        public void IterateClear()
        {
            Analysis.Fem.ClearDamping();
        }


        /// <summary>Store the quadratic matrices.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StoreQuad()
        {
            var args = new object[0];
            PermutedExecutionServices2.ExecuteMethod(this, "e813d080e5b74503b2c5d12059691957", "PERMUTATION-ID-PLACEHOLDER", args, null, null);
        }



        /// <summary>
        /// Update tensors of the quadratic matrices.
        /// </summary>
        /// <param name="dofTyp">type of dof.</param>
        internal virtual void UpdateQuad(EFEDofType dofTyp)
        {
        }


        /// <summary>Scales the quad.</summary>
        /// <param name="key">The key.</param>
        /// <param name="Quad">The quad.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal virtual void ScaleQuad(string key, Sparse Quad)
        {
            var args = new object[] { key, Quad };
            PermutedExecutionServices2.ExecuteMethod(this, "db79baa7f5714bc09f06075aa804be96", "PERMUTATION-ID-PLACEHOLDER", args, null, null);
        }
        
        
        /// <summary> Refreshes the transforms.</summary>
        ///
        /// <param name="dofObj"> The dof object.</param>
        /// <param name="refresh">(optional).</param>
        ///
        /// <returns>  True if it succeeds, false if it fails. </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool RefreshTransforms(object dofObj, bool refresh = true)
        {
            var args = new object[] { dofObj, refresh };
            return (bool)PermutedExecutionServices2.ExecuteMethod(this, "b5392ebd3e444636be9d2c3edc6f2ae6", "PERMUTATION-ID-PLACEHOLDER", args, null, null);
        }

        /// <summary>
        /// Splits the multiplier to the constraints matrix. 
        /// </summary>
        /// <param name="A">coordinate list.</param>
        /// <param name="M">multiplier to split.</param>
        internal void SplitMultiplier(CoordList A, Dictionary<int, double> M)
        {
            // The new rows are appended after the rows already in A.
            var row = A.NumRow;

            // Each adjacent pair of multiplier columns gets one new row that forces x[n] - x[n+1]
            // = 0, so all the multiplier variables end up equal. M.Count entries produce M.Count -
            // 1 rows, and an empty or single-entry M adds nothing.
            for (var n = 0; n < M.Count-1; n++)
            {
                A.Add(1d, row + n, n, 0, true);
                A.Add(-1d , row + n, n+1, 0, true);
            }
        }

        /// <summary>
        /// Normalizes rows of cl. 
        /// </summary>
        /// <param name="AC">coordinate list.</param>
        /// <param name="AS">sparse matrix.</param>
        /// <param name="RAC">The RAC.</param>
        /// <param name="RAS">The RAS.</param>
        internal void Scale(CoordList AC = null, Sparse AS = null, Dictionary<int, double> RAC = null, double[] RAS = null)
        {
            // The row norms start at 1 and the fixed values at 0, sized to whichever input is
            // present. When both inputs are null, both arrays are empty.
            ArowNrm = Vec.Init(new double[AC?.NumRow ?? AS?.NumRow ?? 0], 1d);
            ArowFxd = Vec.Init(new double[AC?.NumRow ?? AS?.NumRow ?? 0], 0d);

            // Both normalizations write into the same ArowNrm, so AC and AS are expected to share
            // one row numbering.
            if (AC != null)
                AC = AC.Normalize(1, RAC, ArowNrm);

            if (AS != null)
                AS = AS.Normalize(1, RAS, ArowNrm);
        }

        /// <summary>Precomposes the given kc.</summary>
        ///
        /// <param name="KC">      The kc.</param>
        /// <param name="AC">      The ac.</param>
        /// <param name="RA">      The ra.</param>
        /// <param name="TC">      The tc.</param>
        /// <param name="RT">      The rt.</param>
        /// <param name="option">  (optional) the option.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void PreCompose(SortedList<object, Dictionary<ECone, Cone>> KC, SortedList<object, Dictionary<ECone, CoordList>> AC, SortedList<object, Dictionary<int, double>> RA,
                               SortedList<object, Dictionary<ECone, CoordList>> TC, SortedList<object, Dictionary<int, double>> RT, int option = 0)
        {
            var args = new object[] { KC, AC, RA, TC, RT, option };
            PermutedExecutionServices2.ExecuteMethod(this, "b1b2e976bc62406b927ceeb78a3e274c", "PERMUTATION-ID-PLACEHOLDER", args, null, null);
        }

        /// <summary>Compose both ends of BE: equality constraints.</summary>
        ///
        /// <param name="dofTyp">  The dof type.</param>
        /// <param name="BE">      The BE.</param>
        /// <param name="RBE">     The rbe.</param>
        /// <param name="A">       A.</param>
        /// <param name="AnumRow"> The anum row.</param>
        /// <param name="stream">  (optional).</param>
        /// <param name="option">  (optional).</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ComposeEqualities(object dofTyp, CoordList BE, Dictionary<int, double> RBE,
                                        Sparse A, int AnumRow,
                                        StreamWriter stream, int option = 0)
        {
            var args = new object[] { dofTyp, BE, RBE, A, AnumRow, stream, option };
            PermutedExecutionServices2.ExecuteMethod(this, "38116f3a99124789bd56fa7017c50096", "PERMUTATION-ID-PLACEHOLDER", args, null, null);
        }
        /// <summary>Compose the quadratic cone constraints.</summary>
        /// <param name="quadTyp"></param>
        /// <param name="dofTyp"></param>
        /// <param name="BE"></param>
        /// <param name="RBE"></param>
        /// <param name="AnumRow"></param>
        /// <param name="stream"></param>
        /// <param name="keyQuad"></param>
        /// <param name="keyVar"></param>
        /// <param name="option"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ComposeQuad(object quadTyp, object dofTyp, CoordList BE, Dictionary<int, double> RBE,
            int AnumRow, StreamWriter stream, string keyQuad, string keyVar, int option = 0)
        {
            var args = new object[] { quadTyp, dofTyp, BE, RBE, AnumRow, stream, keyQuad, keyVar, option };
            PermutedExecutionServices2.ExecuteMethod(this, "2a1f6e83f52249d2be3b592eca11393f", "PERMUTATION-ID-PLACEHOLDER", args, null, null);
        }

        /// <summary>Compose objective functional.</summary>
        ///
        /// <param name="dofDic">  The dof dic.</param>
        /// <param name="BE">      The BE.</param>
        /// <param name="AnumRow"> The anum row.</param>
        /// <param name="stream">  (optional).</param>
        /// <param name="option">  (optional).</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ComposeObj(Dictionary<object, List<double[]>> dofDic, CoordList BE, int AnumRow, StreamWriter stream, int option = 0)
        {
            var args = new object[] { dofDic, BE, AnumRow, stream, option };
            PermutedExecutionServices2.ExecuteMethod(this, "9068e68c7ba6430b8c172b0f26003b75", "PERMUTATION-ID-PLACEHOLDER", args, null, null);
        }

        /// <summary>Form the objective vector.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void FormObjective(double multFct = -1.0, double quadFct = 1.0)
        {
            var args = new object[] { multFct, quadFct };
            PermutedExecutionServices2.ExecuteMethod(this, "6fae51aa89e44710abddc9d2686dc67a", "PERMUTATION-ID-PLACEHOLDER", args, null, null);
        }


        /// <summary>
        /// Derived SOCP and adapt its content to commercial format.
        /// </summary>
        /// <returns> false if solution was not done for any reason, true if validated </returns>
        internal bool ComposeOpt(int option = 0, bool scaleRhs = false)
        {
            // ///////////////////////////////////////////////////////////
            // Add rows only stage: Compose A
            // ///////////////////////////////////////////////////////////
            var ogSolStp = Analysis.streamAsm;
            // Both trace streams are optional. Every write below checks for null, so tracing stays
            // off when neither stream is set.
            var ogSolEnd = Analysis.streamSol;


            // ///////////////////////////////////////////////////////////
            // Compose A, b in a primal socp from CML BE and RBE
            // ///////////////////////////////////////////////////////////
            switch (option)
            {
                // Options 0, 1 and 2 build A and b from the coordinate list BE and its right-hand
                // side RBE, compress them, and remove the redundant rows.
                case 0:
                case 1:
                case 2:
                        //Here we convert A from a CoordList, BE, into a sparse matrix
                        Opt.A = BE.ToSparse(); //Now we convert BE to sparse format and copy it to A
                        // b is sized to A's row count. Rows that have no entry in RBE therefore
                        // get a zero right-hand side.
                        Opt.b = RBE.ToVector(Opt.A.NumRow);

                        // print coniguration outputs
                        if (ogSolStp != null && Opt.C != null) Opt.C.Write(ogSolStp, "Final objective functional C");
                        if (ogSolStp != null && Opt.A != null) Opt.A.Write(ogSolStp, "Final matrix of equalities A");
                        if (ogSolStp != null && Opt.A != null) Opt.A.Transpose(true).Write(ogSolStp, "Final transposed matrix of equalities A");
                        if (ogSolStp != null && Opt.b != null) Opt.b.Write(ogSolStp,"Final RhS vector b");
                        if (ogSolStp != null && Opt.c != null) Opt.c.Write(ogSolStp, "Final objective vector c");

                        // compress the Rhs and matrix
                        if (Opt.C != null) Opt.C = Opt.C.Compress();
                        // Compression takes b along with A so the right-hand side is reordered or
                        // trimmed together with the matrix rows. It must run before actRow and
                        // rdnRow are built, because both are sized against the compressed A.
                        Opt.A = Opt.A.Compress(Opt.b);
                        if (ogSolStp != null && Opt.A != null) Opt.A.Write(ogSolStp, "Compressed matrix of equalities A");

                        // Create empty arrays to hold data
                        actRow = new int[Opt.A.NumRow];
                        rdnRow = Analysis.Asm.rdnRow;
                        // The first entries of actRow come straight from the assembler's record of
                        // active rows. The loop below fills only the tail that the assembler did
                        // not list.
                        Analysis.Asm.actRow.CopyTo(actRow);
                        // Rows beyond those the assembler tracked are numbered after the redundant
                        // rows. Row i maps to i + rdnRow.Length, so these indices skip past the
                        // slots the deleted rows used to occupy.
                        for (var i = Analysis.Asm.actRow.Length; i < Opt.A.NumRow; i++) actRow[i] = i + rdnRow.Length;

                        // delete specified rows
                        Opt.A = Opt.A.DeleteRows(ref Ar, rdnRow, ref Opt.b, ref br);
                        Opt.b = Vec.ReNew(Opt.b, Opt.A.NumRow);
                        Opt.c = Vec.ReNew(Opt.c, Opt.A.NumCol);
                        Analysis.Progress.WriteLine(EProgressPage.Solve, string.Format(CultureInfo.InvariantCulture, "ELIMINATED REDUNDANCIES: {0,6:G}", rdnRow.Length));

                        // output deleted redundant constraints for this analysis
                        if (ogSolEnd != null && rdnRow != null) rdnRow.Write(ogSolEnd, "Redundant rows in matrix A");
                        if (ogSolEnd != null && Ar != null && !Ar.IsEmpty) Ar.Write(ogSolEnd, "Redundant matrix Ar");
                        if (ogSolEnd != null && br != null) br.Write(ogSolEnd, "Redundant Rhs vector br");

                        if (ogSolEnd != null && Opt.A != null && !Opt.A.IsEmpty) Opt.A.Write(ogSolEnd, "Matrix A after compression and redundancies deletion");
                        if (ogSolEnd != null && Opt.b != null) Opt.b.Write(ogSolEnd, "Rhs vector after compression and redundaies deletion");

                        break;
                // Option 3 changes only the right-hand side and reuses the A, actRow, rdnRow and
                // ArowNrm built by an earlier call with option 0, 1 or 2. It must not run before
                // one of those.
                case 3:
                    // Update Rhs.
                    if (RBE != null)
                    {
                        var rBeAux = RBE.Keys.ToArray();
                        // Each stored equality right-hand side is multiplied by its row norm and
                        // divided by RBEnorm. This applies to the updated values the same row
                        // scaling and right-hand-side scaling used when A was first composed, so
                        // they stay consistent with the scaled matrix. ArowNrm and RBEnorm must
                        // therefore still hold the values from that earlier compose.
                        foreach (var i in rBeAux) RBE[i] *= ArowNrm[i] / RBEnorm;

                        // The vector is sized to BE.NumRow, the uncompressed row count, because
                        // actRow and rdnRow hold indices into the full row set.
                        var bAux = RBE.ToVector(BE.NumRow);
                        // Opt.b is indexed by the compressed row order. actRow maps each kept row
                        // back to its row in the full BE numbering, so the full-length vector is
                        // read through that map. For example, actRow = {0, 2, 3} fills b[1] from
                        // row 2 of bAux.
                        for (var i = 0; i < actRow.Length; i++) Opt.b[i] = bAux[actRow[i]];

                        if (br == null) break;
                        // The redundant rows' right-hand side is refreshed too, because Validate
                        // checks the residual of Ar·x against br. When no redundant matrix was
                        // split off (br is null), nothing further is updated.
                        for (var i = 0; i < rdnRow.Length; i++) br[i] = bAux[rdnRow[i]];
                    }

                    if (ogSolEnd != null && Opt.b != null) Opt.b.Write(ogSolEnd, "updated RhS vector for matrix BE in update EP");
                    if (ogSolStp != null && RBE != null) Opt.b.Write(ogSolStp, "updated RhS vector for matrix BE in update EP");
                    break;
            }

            // ///////////////////////////////////////////////////////////
            // Finalize Compose
            // ///////////////////////////////////////////////////////////
            if (scaleRhs)
            {
                // scale so that norm of RHS vector <= 1
                RBEnorm = Opt.b.Norm(1);
                // A 1-norm below 1e-8 counts as a zero right-hand side, so the divisor falls back
                // to 1.0. Without this floor the division would blow up or yield NaN on an
                // all-zero b.
                RBEnorm = RBEnorm < 1e-8 ? 1.0 : RBEnorm;

                Opt.b = Opt.b.Divide(RBEnorm);
                if (br != null) br = br.Divide(RBEnorm);
            }

            if (ogSolEnd != null && Opt.c != null) Opt.c.Write(ogSolEnd, "c vector after compression and redundancies deletion");

            // flag newly constructed arrays
            if (option < 2) newSolve = true;

            // pass the validation test
            return true;
        }

        internal bool Validate()
        {
            // this is possibly only relevant when called from Solve() AND termination is somehow requested
            Hooker.Enter("G3Solve.Validate:BEGIN", this);
            // Once termination is requested and results already exist, validation is skipped. The
            // solution that was already collected is kept, and no back transformation is run on a
            // partial iterate.
            if (Progress.MustTerminate)
                if (HasResults || Analysis.HasResults)
                    return false;

            // build residual of Ax=b
            var Rmax = 0d;
            var rmax = 0d;
            // The residual is computed only when A is non-empty and its column count matches x.
            // Otherwise the residual stays at zero.
            if (Opt.A != null && !Opt.A.IsEmpty && Opt.A.NumCol == Opt.x.Length)
            {
                Rmax = CheckEqualities(Opt.A, Opt.x, Opt.b);
                // The deleted redundant rows must also hold for the solution. The reported
                // residual is the larger of the two checks.
                rmax = CheckEqualities(Ar, Opt.x, br);
            }
            Val["Residual"] = Math.Max(Rmax, rmax);

            switch (Opt.p.ErrKod)
            {
                case -1:
                case 0:
                    // For error codes -1 and 0 the status comes from the residual. A residual
                    // below 1e-3 counts as converged, one below 1e-2 as unknown, and anything
                    // larger as not converged.
                    if (Val["Residual"] < 1e-3)
                        Log["Solver Status"] = Anl.Sol_Converged;
                    else if (Val["Residual"] < 1e-2)
                        Log["Solver Status"] = Anl.Sol_Unknown;
                    else
                        Log["Solver Status"] = Anl.Sol_NotConverged;
                    break;
                case 1:
                    Log["Solver Status"] = Anl.Sol_Infeasible;
                    break;
                case 2:
                    Log["Solver Status"] =  Anl.Sol_Infinite;
                    break;
                case 3:
                    Log["Solver Status"] = Anl.Sol_Unknown;
                    break;
            }

            // finalize with spacial back transformation and harvest results
            Hooker.WriteLine("G3Solve.BackTransformVar_start", this); 
            // The back transformation runs after the status is set, even when the solver reported
            // an infeasible or unbounded problem.
            BackTransformVar();
            Hooker.WriteLine("G3Solve.BackTransformVar_end", this);
            return true;
        }
        
        /// <summary>Post-solve the problem.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void PostSolve()
        {
            var args = new object[0];
            PermutedExecutionServices2.ExecuteMethod(this, "5d20601a72c84b12914a61b9f6f0912e", "PERMUTATION-ID-PLACEHOLDER", args, null, null);
        }

        /// <summary>
        /// Release resources.
        /// </summary>
        public void Dispose()
        {

        }

        /// <summary> Find nodal reactions.</summary>
        ///
        /// <param name="Ofactor"> The Ofactor.</param>
        /// <param name="Efactor"> The efactor.</param>
        ///
        /// <returns>  The found nodal reactions. </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double[] FindNodalReactions(double Ofactor, double Efactor)
        {
            var args = new object[] { Ofactor, Efactor };
            return (double[])PermutedExecutionServices2.ExecuteMethod(this, "aef11680024b4e0e9a1ac3f640261734", "PERMUTATION-ID-PLACEHOLDER", args, null, null);
        }
        // ------------------------------------------------------------------------------
        // Static Methods
        // ------------------------------------------------------------------------------

        /// <summary>Checks the equalities described by A x = rhs.</summary>
        ///
        /// <param name="A">    The Item to process.</param>
        /// <param name="x">    Zero-based index of the.</param>
        /// <param name="rhs">  (optional) the rhs.</param>
        /// <param name="str">  (optional).</param>
        /// <param name="stp">  (optional).</param>
        /// <param name="xName">(optional) name of the x.</param>
        ///
        /// <returns> The equality values </returns>
        internal double CheckEqualities(Sparse A, double[] x, double[] rhs = null, int str = 0, int stp = -1, string xName = null)
        {
            var val = 0d;
            // The residual is divided by the largest absolute entry of x, but never by less than
            // 1. This gives a relative check for large solutions and an absolute one for small
            // solutions. For example, a residual of 0.5 with max|x| = 1000 gives 5e-4.
            var denom = Math.Max(1, x.MaxValAbs());

            if (A != null)
            {
                // str and stp restrict the product to a range of rows. A stp of -1 is passed
                // straight through to MultV.
                var chkM = A.MultV(x, null, str, stp, null);
                if (chkM != null)
                {
                    if (rhs != null)
                        val = (chkM.Minus(rhs)).MaxValAbs() / denom;
                    else
                        val = (chkM).MaxValAbs() / denom;
                }
            }
            if (xName != null) Console.WriteLine("{0} VIOLATES EQU-S BY {1}", xName, val);

            return val;
        }

        /// <summary>Forms the transformed stress cone conditions.</summary>
        ///
        /// <param name="K">     The cones.</param>
        /// <param name="A">     The constraint matrices.</param>
        /// <param name="RA">    The constraint rhs.</param>
        /// <param name="T">     The transform matrices.</param>
        /// <param name="RT">    The transform rhs.</param>
        /// <param name="option">(optional) the option.</param>
        internal void FormTransformStress(SortedList<object, Dictionary<ECone, Cone>> K, SortedList<object, Dictionary<ECone, CoordList>> A,
                                          SortedList<object, Dictionary<int, double>> RA, SortedList<object, Dictionary<ECone, CoordList>> T,
                                          SortedList<object, Dictionary<int, double>> RT, int option = 0)
        {
            var fem = Analysis.Fem;
            var dim = Analysis.Mesh.Dim;
            var info = Analysis.Info;

            // Options below 3 rebuild the cone layout and the per-node maps. Option 3 only clears
            // the right-hand sides and refills them over the existing structure.
            if (option < 3)
            {
                Transforms.ArrangeTransforms(EFEDofType.Stress, fem.TotDof[EFEDofType.Stress], K, A, RA, T, RT);
                Transforms.NodCon = new Dictionary<FENode, Dictionary<ECone, List<int>>>();
                Transforms.NodPos = new Dictionary<FENode, Dictionary<ECone, List<int>>>();
            }
            else
            {
                RA[EFEDofType.Stress].Clear();
                RT[EFEDofType.Stress].Clear();
            }

            var numRow = 0;
            var reductionOption = info.GetValue("ReductionOption");
            var weights = new Dictionary<string, int> { { "Sˢe", 1 }, { "pᶠ", 1 } };

            foreach (var type in fem.Nod.Keys.Where(f => fem.Factory[f].Dof.ContainsKey(EFEDofType.Stress)))
            {
                var dofs = fem.Factory[type].Dof[EFEDofType.Stress];
                var numCmp = dofs.ContainsKey(EFEDof.NumCmp) ? dofs[EFEDof.NumCmp] : dofs.Count;
                var convertSolid = info.GetValue("ConvertSolid", true);
                var convertStruct = info.GetValue("ConvertStruct", false);
                var srOption = type.FirstAttribute<AssociatedSROption>().SROption;
                // The reduction factor 1/RF is applied only to node types whose strength-reduction
                // option matches the configured ReductionOption. All other types use 1.
                var factor = reductionOption != null && srOption == (ESROption)reductionOption ? 1d / Val["RF"] : 1d;

                foreach (G3FENode node in fem.Nod[type][EFEDofType.Stress])
                {
                    var element = node.Elt as G3FElement;
                    var mat = element.Mat;
                    var numDof = mat.Dof[type][EFEDofType.Stress].Count;
                    var convert = mat.Category == EMaterialCategory.Solid ? convertSolid : convertStruct;

                    if (option < 3)
                    {
                        Transforms.NodCon[node] = new Dictionary<ECone, List<int>>();
                        Transforms.NodPos[node] = new Dictionary<ECone, List<int>>();
                    }

                    // These weights are reset for every node, because the degree-of-freedom count
                    // depends on the material.
                    weights["σ′ᵢ"] = weights["σ′"] = weights["ε"] = numDof;

                    element.GetWeightedPar(dim, node, type, weights, Var, fem.NodPar[node]);
                    var yield = mat.GetYieldPara(node, Analysis.Progress, info, Par, dofs, EDimensionality.ThreeD, Tables.SclFct, fem.NodPar[node], fem.NodDmp[node], factor, true, true);
                    mat.TransformStress(K[EFEDofType.Stress], A[EFEDofType.Stress], RA[EFEDofType.Stress], T[EFEDofType.Stress], RT[EFEDofType.Stress],
                                        yield, dim, convert, EDimensionality.ThreeD, node, numCmp, ref numRow, option);
                }
            }

            if (option < 3)
            {
                // Every cone block is given the total row count, so the blocks line up when they
                // are stacked.
                foreach (var cone in A[EFEDofType.Stress].Keys) A[EFEDofType.Stress][cone].NumRow = numRow;
                ConeExtensions.Sync(K[EFEDofType.Stress], true, true);
            }
        }

        /// <summary>Forms the transformed fixed conditions.</summary>
        internal void FormTransformFixed(SortedList<object, Dictionary<ECone, Cone>> K, SortedList<object, Dictionary<ECone, CoordList>> A,
                                         SortedList<object, Dictionary<int, double>> RA, SortedList<object, Dictionary<ECone, CoordList>> T,
                                         SortedList<object, Dictionary<int, double>> RT, Sparse C = null)
        {
            Transforms.ArrangeTransforms(EFEDofType.Fixed, Analysis.Fem.TotDof[EFEDofType.Fixed], K, A, RA, T, RT);

            var numRow = 0;
            Transforms.TransformFixed(K[EFEDofType.Fixed], A[EFEDofType.Fixed], RA[EFEDofType.Fixed], T[EFEDofType.Fixed], RT[EFEDofType.Fixed], Analysis.Fem.TotDof[EFEDofType.Fixed], ref numRow);

            foreach (var cone in A[EFEDofType.Fixed].Keys) A[EFEDofType.Fixed][cone].NumRow = numRow;
            ConeExtensions.Sync(K[EFEDofType.Fixed], true, true);
        }

        /// <summary>Forms the transformed multiplier conditions.</summary>
        internal void FormTransformMult(SortedList<object, Dictionary<ECone, Cone>> K, SortedList<object, Dictionary<ECone, CoordList>> A,
                                        SortedList<object, Dictionary<int, double>> RA, SortedList<object, Dictionary<ECone, CoordList>> T,
                                        SortedList<object, Dictionary<int, double>> RT, Sparse C = null)
        {
            Transforms.ArrangeTransforms(EFEDofType.Mult, Analysis.Fem.TotDof[EFEDofType.Mult], K, A, RA, T, RT);

            var numRow = 0;
            Transforms.TransformMult(K[EFEDofType.Mult], A[EFEDofType.Mult], RA[EFEDofType.Mult], T[EFEDofType.Mult], RT[EFEDofType.Mult], OptCtr, Analysis.Fem.TotDof[EFEDofType.Mult], ref numRow);

            foreach (var cone in A[EFEDofType.Mult].Keys) A[EFEDofType.Mult][cone].NumRow = numRow;
            ConeExtensions.Sync(K[EFEDofType.Mult], true, true);
        }

        /// <summary>Forms the transformed objective conditions.</summary>
        internal void FormTransformObj(SortedList<object, Dictionary<ECone, Cone>> K, SortedList<object, Dictionary<ECone, CoordList>> A,
                                       SortedList<object, Dictionary<int, double>> RA, SortedList<object, Dictionary<ECone, CoordList>> T,
                                       SortedList<object, Dictionary<int, double>> RT, Sparse C = null)
        {
            Transforms.ArrangeTransforms(EFEDofType.Obj, Analysis.Fem.TotDof[EFEDofType.Obj], K, A, RA, T, RT);

            var numRow = 0;
            Transforms.TransformObj(K[EFEDofType.Obj], A[EFEDofType.Obj], RA[EFEDofType.Obj], T[EFEDofType.Obj], RT[EFEDofType.Obj], ref numRow);

            // objective: first entry -1
            CO = new Dictionary<int, double>();
            // The objective has a single entry of -1 on the first variable, so the objective
            // degree-of-freedom count is forced to 1.
            Vec.Add(CO, -1d, 0, 0d, true);
            Analysis.Fem.TotDof[EFEDofType.Obj] = 1;

            foreach (var cone in A[EFEDofType.Obj].Keys) A[EFEDofType.Obj][cone].NumRow = numRow;
            ConeExtensions.Sync(K[EFEDofType.Obj], true, true);
        }

        /// <summary>Forms the transformed quadratic conditions.</summary>
        internal void FormTransformQuad(SortedList<object, Dictionary<ECone, Cone>> K, SortedList<object, Dictionary<ECone, CoordList>> A,
                                        SortedList<object, Dictionary<int, double>> RA, SortedList<object, Dictionary<ECone, CoordList>> T,
                                        SortedList<object, Dictionary<int, double>> RT, string key, EFEDofType dofTyp, int option = 4)
        {
            // The quadratic tensors are refreshed only for options below 2, and scaled only for
            // options below 3.
            if (option < 2) UpdateQuad(dofTyp);

            Transforms.RemoveTransforms(dofTyp, K, A, RA, T, RT);

            if (option < 3 && Tran[key] != null) ScaleQuad(key, Tran[key]);

            // When the QuadForm control is above 1, the quadratic transforms are removed and not
            // rebuilt. The quadratic term is then left out of the cone formulation.
            if (OptCtr[EOptControl.QuadForm] > 1d) return;

            var blocks = Tran[key].FindBlocks(true);
            var removed = new double[Tran[key].NumCol];
            Tran[key] = Tran[key].RemoveBlocks(blocks, ref removed, true);
            // Only blocks with a positive size count toward the degree-of-freedom total.
            Analysis.Fem.TotDof[dofTyp] = blocks.Count(i => i > 0);

            Transforms.ArrangeTransforms(dofTyp, Analysis.Fem.TotDof[dofTyp], K, A, RA, T, RT);

            var numRow = 0;
            Transforms.TransformQuad(K[dofTyp], A[dofTyp], RA[dofTyp], T[dofTyp], RT[dofTyp], blocks, OptCtr, ref numRow);

            foreach (var cone in A[dofTyp].Keys) A[dofTyp][cone].NumRow = numRow;
            ConeExtensions.Sync(K[dofTyp], true, true);
        }
    }
}
