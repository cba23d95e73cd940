using System;
using System.Linq;
using System.Windows;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Concurrent;

using System.Runtime.CompilerServices;
using System.Globalization;

using System.Xml.Serialization;

using System.Xml.Linq;
using System.IO;

using Synevan.Common.Extensions;

using Synevan.Numeric;
using Synevan.Mesh;
using Synevan.Data;

using SolviVia.Model;


using Telmeza;
using Telmeza.Fem;
using Telmeza.G3;
using Telmeza.G3.Features;

namespace Telmeza.G3.Common
{
	/// <summary>
	/// Abstract G3 G3Assembles
	/// </summary>
    public abstract partial class G3Assemble 
    {
        // data
        internal G3Analysis Analysis;

        // matrices and vectors
        internal Dictionary<string, Sparse> MS; // matrices

        internal Dictionary<object, Dictionary<object, Dictionary<int, double>>> RBE; // vectors

        internal int[] actRow;
        internal int[] rdnRow;

        internal Sparse Ar;
        internal double[] br;

        internal Dictionary<int, double> RBOOrig;
        internal Dictionary<int, double> RBEOrig;
        internal double RBEnorm;
        internal double RBOnorm;

        internal ELoadControl LoadControl;
        internal double LoadLevel; // scale the load by this before adding to Be

        /// <summary>
        /// Run the Build process
        /// </summary>
        /// <returns>
        /// Returns this G3Assemble
        /// </returns>
        public abstract G3Assemble Build();

        /// <summary>
        /// Run the Finalize process
        /// </summary>
        public abstract void Finalise();

        /// <summary>
        /// Populates a give solution instance with variables from an assembly.
        /// </summary>
        /// <param name="Var">A collection of item Name |-> value pairs</param>
        /// <param name="Val">A collection of solution dependent variables</param>
        /// <param name="Par">A collection of parameters describing the model/solution</param>
        public abstract void FormVars(
            Dictionary<string, double[]> Var,
            Dictionary<string, double> Val,
            Dictionary<object, double> Par,
            EScalingAction action = EScalingAction.Solution
        );

        /// <summary>
        /// A convenience variable for giving a stream.
        /// </summary>
        internal StreamWriter stream = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="G3Assemble"/> class.
        /// </summary>
        /// <param name="analysis">
        /// A <see cref="G3Analysis"/>
        /// </param>
        public G3Assemble(
            G3Analysis analysis 
        )
        {
            Analysis  = analysis;
            stream = Analysis.streamAsm;

            // matrices
            this.MS = new Dictionary<string, Sparse>();

            // vectors
            RBE = new Dictionary<object, Dictionary<object, Dictionary<int, double>>>();
        }

        /// <summary>
        /// Rebuilds the support reaction terms from collected displacements. The support rows of
        /// Bb,u are always cleaned of redundancy, but Bb,u is only replaced when relaxation or
        /// value is set. The negated result is stored as Be,r, and the Primary and Constant load
        /// sums are rebuilt under the "Global" key.
        /// </summary>
        public void DisplacementsToReactions(bool relaxation = false, bool value = false)
        {
            bool updateMatrix = relaxation || value;

            // initiate reaction vector
            RBE["Support"] = new Dictionary<object, Dictionary<int, double>>();

            // collect incremental response with support fixities
            RBE["Support"]["uᶜᵒᶫ"] = new Dictionary<int, double>();
            // Sums every entry that has a "uᶜᵒᶫ" vector, including the empty "Support" entry just
            // created, so that entry adds nothing. Overlapping indices are added together, not
            // overwritten.
            foreach (object key in RBE.Keys.Where(t => RBE[t].ContainsKey("uᶜᵒᶫ")))
                Vec.Add(RBE["Support"]["uᶜᵒᶫ"], RBE[key]["uᶜᵒᶫ"]);

            // set up relaxation
            RBE["Support"]["rᶜᵒᶫ"] = new Dictionary<int, double>();
            foreach (object key in RBE.Keys.Where(t => RBE[t].ContainsKey("rᶜᵒᶫ")))
                Vec.Add(RBE["Support"]["rᶜᵒᶫ"], RBE[key]["rᶜᵒᶫ"]);

            // synchronise the displacement
            Dictionary<object, Dictionary<int, double>> ypsilon = new Dictionary<object, Dictionary<int, double>>();
            // Both keys were just created, so this check only depends on updateMatrix. When it is
            // false, ypsilon stays empty and DeleteRedundant gets no vectors.
            if (RBE["Support"].ContainsKey("rᶜᵒᶫ") && updateMatrix)
            {
                ypsilon["rᶜᵒᶫ"] = RBE["Support"]["rᶜᵒᶫ"];
                RBE["Support"]["rʳᵒʷ"] = Vec.SyncWith(RBE["Support"]["rᶜᵒᶫ"], MS["Bb,u"]);
            }
            if (RBE["Support"].ContainsKey("uᶜᵒᶫ") && updateMatrix) 
            { 
               	ypsilon["uᶜᵒᶫ"] = RBE["Support"]["uᶜᵒᶫ"];
                RBE["Support"]["uʳᵒʷ"] = Vec.SyncWith(RBE["Support"]["uᶜᵒᶫ"], MS["Bb,u"]);
            }

            // The cleaned matrix is always used to build Be below, even when Bb,u itself keeps its
            // old value.
            Sparse BrNew = MS["Bb,u"].DeleteRedundant(ypsilon);

            // update the constraint matrices if we are doing relaxation
            if (updateMatrix) MS["Bb,u"] = BrNew;

            // insert support response into the reaction BRm matrix
            int RowCount = MS["Be,σ"].NumRow;
            // The width comes from Be,σ, so Be,σ must already be in MS before this call or the
            // lookup throws.
            CoordList Be = new CoordList(BrNew.NumRow, RowCount);

            Be.Add(BrNew, 0, 0, 0, true, false);

            // The sign of uᶜᵒᶫ is flipped only in value mode, and only after the row sync above
            // has read it.
            if (RBE["Support"].ContainsKey("uᶜᵒᶫ") && value) Vec.Multiply(RBE["Support"]["uᶜᵒᶫ"], -1);

            // create the matrix
            MS["Be,r"] = Be.ToSparse().Multiply(-1);

            // set up a new support reaction vector
            Analysis.Var["r"] = new double[MS["Be,r"].NumCol];

            // put this vector into the vector of reaction load
            Dictionary<object, Dictionary<int, double>> React = new Dictionary<object, Dictionary<int, double>>();
            // The "Global" entry is replaced on every call. The key filters below skip it, so a
            // sum from an earlier call is never added into the new one.
            RBE["Global"] = React;

            RBE["Global"][ELoadOption.Primary] = new Dictionary<int, double>();
            foreach (object key in RBE.Keys.Where(l => l != "Global" && RBE[l].ContainsKey(ELoadOption.Primary))) 
                Vec.Add(React[ELoadOption.Primary], RBE[key][ELoadOption.Primary]);
            // The copy and the norm are taken before near-zero entries are dropped, so they still
            // hold the full sum.
            RBEOrig = new Dictionary<int, double>(RBE["Global"][ELoadOption.Primary]);
            RBEnorm = Vec.Norm(RBE["Global"][ELoadOption.Primary]);

            // clean this vector of near-zero entries
            int[] rtkeys = RBE["Global"][ELoadOption.Primary].Keys.ToArray();
            foreach (int key in rtkeys)
                if (Math.Abs(RBE["Global"][ELoadOption.Primary][key]) < 1E-12)
                    RBE["Global"][ELoadOption.Primary].Remove(key);

            // unfactored multiplier reaction vector
            RBE["Global"][ELoadOption.Constant] = new Dictionary<int, double>();
            foreach (object key in RBE.Keys.Where(l => l != "Global" && RBE[l].ContainsKey(ELoadOption.Constant)))
                Vec.Add(React[ELoadOption.Constant], RBE[key][ELoadOption.Constant]);
            RBOOrig = new Dictionary<int, double>(RBE["Global"][ELoadOption.Constant]);
            RBOnorm = Vec.Norm(RBE["Global"][ELoadOption.Constant]);
            // A norm below 1e-8 is replaced by 1, so an empty or all-zero Constant vector never
            // leads to a division by zero below.
            RBOnorm = RBOnorm < 1e-8 ? 1 : RBOnorm;
            int[] keys = RBE["Global"][ELoadOption.Constant].Keys.ToArray();
            foreach (int key in keys)
            {
                // Each entry is divided by the norm and negated. For example, with entries {3, 4}
                // the norm is 5 and the result is {-0.6, -0.8}. Entries that end up under 1E-12 in
                // magnitude are then removed.
                RBE["Global"][ELoadOption.Constant][key] /= -RBOnorm;
                if (Math.Abs(RBE["Global"][ELoadOption.Constant][key]) < 1E-12)
                    RBE["Global"][ELoadOption.Constant].Remove(key);
            }

            RowCount = MS["Be,σ"].NumRow;
            // The row count equals the number of Constant entries after the near-zero ones have
            // been dropped.
            CoordList be0 = new CoordList(RBE["Global"][ELoadOption.Constant].Count, RowCount);
            be0.Add(RBE["Global"][ELoadOption.Constant], 0, 0, 1e-16, -2, 1, false);
            // Appends equality rows that tie the multiplier columns to one another.
            SplitMultiplier(be0, RBE["Global"][ELoadOption.Constant]);
            MS["Be,o"] = be0.ToSparse();

            // stream these matrices prefaceds with their sizes!
            if (stream != null && MS["Be,o"] != null && !MS["Be,o"].IsEmpty) 
                MS["Be,o"].Write(stream, "matrix BO");
        }

        /// <summary>
        /// For M with n entries, this appends n-1 rows after A's current rows. Row k holds +1 in
        /// column k and -1 in column k+1. With n = 3 that gives two rows, [1,-1,0] and [0,1,-1]. An
        /// empty or single-entry M adds no rows.
        /// </summary>
        internal void SplitMultiplier(CoordList A, Dictionary<int, double> M)
        {
            int RowCount = A.NumRow;
            for (int k = 0; k < M.Count-1; k++)
            {
                A.Add( 1.0, RowCount + k, k);
                A.Add(-1.0, RowCount + k, k+1);
            } 
        }

        /// <summary>
        /// Detect redundancies in assembly
        /// </summary>
        public void DetectRedundant()
        {
            // Any of the three matrices may be missing. Its size and nonzero count then count as
            // 0, and no columns are set aside for it.
            int ncs = MS.ContainsKey("Be,σ") ? MS["Be,σ"].NumCol : 0;
            int ncr = MS.ContainsKey("Be,r") ? MS["Be,r"].NumCol : 0;
            int nco = MS.ContainsKey("Be,o") ? MS["Be,o"].NumCol : 0;

            int nrs = MS.ContainsKey("Be,σ") ? MS["Be,σ"].NumRow : 0;
            int nrr = MS.ContainsKey("Be,r") ? MS["Be,r"].NumRow : 0;
            int nro = MS.ContainsKey("Be,o") ? MS["Be,o"].NumRow : 0;

            int nzs = MS.ContainsKey("Be,σ") ? MS["Be,σ"].NumNnz : 0;
            int nzr = MS.ContainsKey("Be,r") ? MS["Be,r"].NumNnz : 0;
            int nzo = MS.ContainsKey("Be,o") ? MS["Be,o"].NumNnz : 0;

            // All blocks share one row space, so it is sized to the tallest block. actRow starts
            // out with every row marked active.
            int mxr = Math.Max(nrs, Math.Max(nrr, nro));

            br = new double[0];

            rdnRow = new int[] { };
            actRow = Enumerable.Range(0, mxr).ToArray();

            // check mesh for redundant edges containing 3 nodes
            Dictionary<int, HashSet<int>> neighbours = new Dictionary<int, HashSet<int>>();

            // iterate domains
            for (int lvl = Analysis.Mesh.Dim; lvl >= 0; lvl--)
            {
                // iterate nodes
                foreach (int key in Analysis.Mesh.Bck.NodSmp[lvl].Keys) 
                {

                    // Each mesh node gets its own set of neighbours. Nodes met again at a lower
                    // level reuse the set they already have.
                    if (!neighbours.ContainsKey(key))
                        neighbours[key] = new HashSet<int>();

                    // iterate simplices
                    foreach (int s in Analysis.Mesh.Bck.NodSmp[lvl][key])
                    {
                        // get all elements
                        List<FElement> elems = null;

                        // A simplex with no elements leaves elems null and is skipped.
                        Analysis.Fem.SmpDic.TryGetValue(Analysis.Mesh.Bck.Smp[lvl][s], out elems);

                        if (elems != null) 
                        {
                            // select elements with displacement dof
                            foreach (var e in elems.Where(e => e.Nod.ContainsKey(EFEDofType.U)))
                            {
                                // Assumes every element with displacement dofs is a G3FElement.
                                // Any other type gives a null here and throws.
                                neighbours[key].UnionWith((e as G3FElement).CheckRedundant(EFEDofType.U, (e as G3FElement).Factory.Dof[EFEDofType.U].Count, Analysis.Mesh.Bck.NodCrd[key]));
                            }
                        }
                    }
 
                }
            }

            // create constraint matrix 
            Coord BeCd = new Coord(ncs + ncr + nco, mxr, nzs + nzr + nzo);
            // The blocks are placed side by side in column order σ, r, o. The offsets match the
            // column counts worked out above.
            if (MS.ContainsKey("Be,σ")) BeCd.Add(MS["Be,σ"], 0, 0, 0, false, true);
            if (MS.ContainsKey("Be,r")) BeCd.Add(MS["Be,r"], 0, ncs, 0, false, true);
            if (MS.ContainsKey("Be,o")) BeCd.Add(MS["Be,o"], 0, ncs + ncr, 0, false, true);
            Sparse Be = BeCd.ToSparse(0, false).Normalize(1, null, null, false);

            // Node sets are gathered until a batch holds more than clSz entries. With the default
            // of 1, each batch closes as soon as it has 2 or more entries.
            int clSz = Analysis.Info.GetValue<int>("ReduntantClusterSize", 1); // assume 1
            List<int[]> clstrs = new List<int[]>();
            List<int> cluster = new List<int>();
            // Only neighbour sets larger than the mesh dimension take part in the search.
            foreach (var cl in neighbours.Values.Where(s => s.Count > Analysis.Mesh.Dim))
            {
                cluster.AddRange(cl);
                if (cluster.Count > clSz)
                {
                    clstrs.Add(cluster.ToArray());
                    cluster.Clear();
                }
            }

            // add remaining nodes
            if (cluster.Count > 0) clstrs.Add(cluster.ToArray());

            // get the tolerance
            double tol = Analysis.Info.GetValue<double>("RedundantTolerance", 1E-12);

            // get the other matrices too
            List<Sparse> BX = new List<Sparse>();
            // Be,r and Be,o are also passed to the search on their own, apart from the combined
            // matrix.
            if (MS.ContainsKey("Be,r")) BX.Add(MS["Be,r"]);
            if (MS.ContainsKey("Be,o")) BX.Add(MS["Be,o"]);

            // find redundancies
            Be.DetectRedundant(ref this.actRow, ref this.rdnRow, (IEnumerable<int[]>)clstrs, (IEnumerable<Sparse>)BX, tol);

            // report on the redundacies
            Analysis.Progress.WriteLine(EProgressPage.Warnings, string.Format(CultureInfo.InvariantCulture, "ELIMINATED REDUNDANCIES: {0,6:G}", rdnRow.Length));
        }

        public void Dispose() 
        {
        }

        private bool st(Type t) 
        {
            // Throws if type t has no entry in Nod.
            return Analysis.Fem.Nod[t].ContainsKey(EFEDofType.Sigma);
        }
    }

    /// <summary>
    /// Progress sink that writes only text pages to the console. All plot, page and run-flag calls
    /// do nothing.
    /// </summary>
    public class ConsoleLogger : IAnalysisProgress
    {
        private bool terminated = false;

        /// <summary>
        /// Get any critical icons
        /// </summary>
        public EProgressIcon? CriticalIcon { get; private set; }

        /// <summary>
        /// Get or set whether we issue verbose messages awlll the way to the user
        /// </summary>
        public bool IsVerbose { get; set; }

        /// <summary>
        /// Get whether we are to terminate the current analysis
        /// </summary>
        public bool MustTerminate { get; set; }

        private string _stageName;

        private string _analysisName;

        private int _totalSteps;

        private int _currentStage;

        private double _solverProgress;

        private double _solverDelta;

        private const double SolverSpeed = 20.0;

        /// <summary>
        /// Gets or sets the TotalSteps value.
        /// </summary>
        public int TotalSteps
        {
            get
            {
                return _totalSteps;
            }
            set
            {
                _totalSteps = value;
                // Setting the total resets the current step, which in turn resets solver progress.
                CurrentStep = 0;
            }
        }

        /// <summary>
        /// Gets or sets the CurrentStep value.
        /// </summary>
        public int CurrentStep
        {
            get
            {
                return _currentStage;
            }
            set
            {
                _currentStage = value;
                SolverProgress = 0;
            }
        }

        /// <summary>
        /// Gets or sets the SolverProgress value.
        /// </summary>
        public virtual double SolverProgress
        {
            private get
            {
                return _solverProgress;
            }
            set
            {
                // The reported value only moves progress forward, and it is not the displayed
                // amount. Each call inside (0,100] adds a step that shrinks by a factor of 0.8.
                // The steps are 20, 16, 12.8 and so on, so the total approaches 100 without
                // reaching it. A value of 0 or less restarts at 0. A value above 100 jumps
                // straight to 100.
                if (value <= 0)
                {
                    _solverProgress = 0;
                    _solverDelta = SolverSpeed;
                }
                else if (value <= 100)
                {
                    _solverProgress = Math.Max(0, Math.Min(_solverProgress + _solverDelta, 100.0));
                    _solverDelta *= 0.8;
                }
                else
                {
                    _solverProgress = 100.0;
                    _solverDelta = 0;
                }

                SetTotalProgress();
            }
        }

        /// <summary>
        /// Combine progress meter and status text to represent the progress of the stage as well
        /// as the total analysis
        /// </summary>
        private void SetTotalProgress()
        {
            double progress = 0.0;
            double stageWeight = 100.0;
            if (TotalSteps > 0)
            {
                stageWeight /= TotalSteps;
                // With 4 steps, each stage is worth 25. At step 2 with solver progress at 50, the
                // total is 50 + 12.5 = 62.5. The step is clamped to the range [0, TotalSteps].
                progress += Math.Max(0, Math.Min(CurrentStep, TotalSteps)) * stageWeight;
            }
            progress += (SolverProgress / 100.0) * stageWeight;
            TotalProgress = progress;
        }

        /// <summary>
        /// Gets or sets the TotalProgress value.
        /// </summary>
        public double TotalProgress { get; set; }

        /// <summary>
        /// Gets or sets the StageProgress
        /// </summary>
        public double StageProgress { set { SolverProgress = value; } }

        /// <summary>
        /// Terminate this stage
        /// </summary>
        private void TerminateProcess()
        {
            SolverProgress = 100;
        }

        /// <summary>
        /// Gets or sets whether the progress delegate have been terminated
        /// </summary>
        public bool IsTerminated { get { return terminated; } set { terminated = value; } }

        /// <summary>
        /// Get or set current stage name
        /// </summary>
        public string StageName
        {
            get { return _stageName; }
            set
            {
                _stageName = value;
            }
        }

        /// <summary>
        /// Gets or sets the LastStageName
        /// </summary>
        public string LastStageName { get { return _stageName; } set { _stageName = value; } }

        /// <summary>
        /// Gets or sets the current analysis name.
        /// </summary>
        public string AnalysisName { get { return _analysisName; } set { _analysisName = value; } }

        public class MessageLine
        {
            public string Message { get; set; }
        }

        public virtual void InitializeProgressPlot(
                 string plotPageName,
                 double minX,
                 double maxX)
        {
            return;
        }

        public virtual void AddProgressPlotLine(
                 string plotPageName,
                 string seriesName,
                 string color)
        {
            return;
        }

        public virtual void UpdateProgressPlot(
                 string plotPageName,
                 string name,
                 double x,
                 double y)
        {
            return;
        }

        public virtual void UpdateProgressPlot(
              string plotPageName,
              string name, 
              IEnumerable<double[]> values)
        {
            return;
        }

        public virtual void UpdatePlotTitles(
                 string plotPageName,
                 string xtitle,
                 string ytitle
        )
        {
            return;
        }

        // If caller hasn't set icon, then set to null
        public void WriteLine(EProgressPage page, string message)
        {
            WriteLine(page, message, null);
        }

        public virtual void WriteLine(EProgressPage page, string message, EProgressIcon? image)
        {
            // Verbose messages are dropped unless IsVerbose is set. A null icon is never treated
            // as verbose.
            if (!IsVerbose && image == EProgressIcon.Verbose)
                return;

            // Trailing line breaks are trimmed and then a single NewLine is appended. Combined
            // with WriteLine, each message ends with a blank line.
            message = message.TrimEnd(new char[] { '\r', '\n' });

            switch (page)
            {
                case EProgressPage.Status:
                case EProgressPage.Warnings:
                case EProgressPage.Output:
                    System.Console.WriteLine(message + Environment.NewLine);
                    break;
                case EProgressPage.Variables:
                case EProgressPage.UserPlots:
                    break;
                default:
                    break;
            }
        }

        public void ShowPage(EProgressPage page)
        {
        }

        public virtual void ShowPage(string plotPageName)
        {
        }

        public void SetCriticalIcon(EProgressIcon? image)
        {
            // A null icon, or any icon other than these three, leaves CriticalIcon unchanged.
            if (image == EProgressIcon.Error)
                CriticalIcon = EProgressIcon.Error;
            if (image == EProgressIcon.Warning)
                CriticalIcon = EProgressIcon.Warning;
            if (image == EProgressIcon.Information)
                CriticalIcon = EProgressIcon.Information;
        }

        public void UpdateHistogram(string plotPageName, IEnumerable<double[]> values)
        {
        }

        public virtual void SetPageTitle(EProgressPage page, string title)
        {
        }

        public virtual void UpdateRunFlag(string stageID, ERunFlag runFlag)
        {
        }

        public virtual void UpdateRunFlag(Guid stageID, RunFlag runFlag)
        {
        }

        /// <summary>
        /// Flag the analysis as terminated
        /// </summary>
        public void Terminate()
        {
            IsTerminated = true;
        }

        public void ClearPlots()
        {
        }

        public void ClearPage(EProgressPage page)
        {
        }

        public ConsoleLogger() 
        {
        }        
    }
}
