/*
 * Searches for a strength reduction factor by running a feasibility analysis over and over on a
 * stage whose soil and rock strength parameters are scaled by a trial factor. It narrows the
 * factor between the largest value found feasible and the smallest found not. Run drives this
 * search inside an outer loop of adaptivity passes. Between passes, FormAdpControls turns
 * per-element variables from the last infeasible run into per-node values on the mesh's background
 * adaptivity controls. MockFeasibility keeps the FEM, the variable table and the mesh of each run
 * when it finalises, and G3FEMMock reads the element-by-simplex table out of that FEM.
 */
using Telmeza.Extensions;
using Telmeza.Fem;
using Telmeza.G3.Analyses;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Telmeza.Mesh.D3;
using Synevan;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Shared.Utilities;
using SolviVia.Cmd.Mocks;
using SolviVia.Common.Extensions;
using SolviVia.Model;
using Stage = SolviVia.Model.Stage;
using SolviVia.Model.Enums;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Results;
using Sp.Agent.Core.Execution;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace SolviVia.Cmd {
    public class G3StrengthReduction : G3Analysis {
        private readonly Stage stage;
        private readonly CLogger logger;
        private readonly AnalysisProgressMock pMock;
        private readonly IG3AnalysisProgress progress;

        public G3StrengthReduction(G3Stage stage, IG3AnalysisProgress progress)
            : base(stage, progress) {

            // The stage field is the project-model stage found by the G3 stage's GUID; the inner
            // feasibility runs are built from the base class's Stage instead.
            this.stage = Program._locator.Resolve<IProjectQuery>().FindStageById(stage.GUID);
            this.logger = new CLogger(progress);
            this.pMock = new AnalysisProgressMock(progress);
            this.progress = progress;
        }

        public override G3Output Run(int run) {
            // Each named strength parameter is flagged as an angle or not; only Phi is flagged as
            // one.
            var fMap = new FieldMap(progress)
                .Config("c", isAngle: false)
                .Config("Phi", isAngle: true)
                .Config("k", isAngle: false)
                .Config("M", isAngle: false)
                .Config("suc", isAngle: false)
                .Config("cu", isAngle: false)
                .Config("sue", isAngle: false)
                .Config("Phi_tc", isAngle: false);

            using (fMap) {
                logger.WriteBeginStage(stage);
                // Only features with solid topology that are D3Solid count, and each is cast to
                // D3Substance to reach its material; materials must be soil or rock and known to
                // the field map.
                Material[] mt = stage.Shapes.SelectMany(i => i.Features).Where(i => i.Topo.IsSolid() && i is D3Solid).Cast<D3Solid>().Select(i => ((D3Substance)i).Material).Where(
                    i => i.Category == EMaterialCategory.Soil_and_rock &&
                    fMap.Contains(i)).ToArray();
                // With no matching material there is nothing to reduce, so the analysis yields no
                // output.
                if (mt.Count() == 0) {
                    return null;
                }

                fMap.Capture(mt);

                // With adaptivity off there is exactly one pass; otherwise AdaptivitySteps sets
                // the pass count.
                var _adp = (stage.Parameters.GetValue<EYesNo>("UseAdaptivity", EYesNo.No) == EYesNo.Yes) ? stage.Parameters.GetValue<int>("AdaptivitySteps") : 1;
                // Adaptivity is switched off on the stage so the feasibility runs built from it
                // see it as off; the passes here do the adapting.
                stage.Parameters.SetValue("UseAdaptivity", EYesNo.No);
                var startel = stage.Parameters.GetValue<int>("StartElements");

                G3Output op = null;
                var lastGoodSRF = 1.0;
                MeshData md = null;

                progress.TotalSteps = _adp;
                for (int k = 0; k < _adp; k++) {
                    using (var srs = new SRScope(this, k, _adp, md)) {

                        var tol = stage.Parameters.GetValue("SR_Tol", 0.01);
                        var min = stage.Parameters.GetValue("SR_Min", 0.1);
                        var max = stage.Parameters.GetValue("SR_Max", 10.0);

                        // The bracket starts as [0, 1e12] and the first trial reuses the last
                        // factor, which is 1.0 on the first pass.
                        var low = 0.0;
                        var high = 1e12;
                        var fs = lastGoodSRF;
                        var counter = 0;
                        MockFeasibility lastDone = null;

                        bool lastFeasible = false;
                        // The loop stops once the bracket width relative to the trial factor is
                        // within tolerance; with the defaults, a bracket of [1.0, 1.005] at fs
                        // 1.004 gives about 0.005 and ends the loop.
                        while ((high - low) / fs > tol) {
                            fMap.UpdateWithFS(fs);
                            
                            // Each trial builds a fresh feasibility analysis after the scaled
                            // parameters have been written by UpdateWithFS.
                            var fea = new MockFeasibility(this.Stage, pMock);
                            if (!fea.PreRun()) {
                                throw new Exception("Feasibility prerun failed");
                            }

                            op = fea.Run(-1);
                            md = fea.LastMesh;

                            // Every trial must give a mesh and a non-empty output; a missing one
                            // aborts the whole analysis.
                            if (md == null || op == null || op.Count == 0) {
                                Progress.WriteLine(EProgressPage.Solver, string.Format("Feasibility returns no result with FS={0}", fs));
                                throw new Exception("Feasibility returned no result");
                            }

                            // The decision uses the output and the previous trial's verdict,
                            // computed by an external execution service.
                            lastFeasible = IsSafe(op, lastFeasible);

                            // Save the safety factor
                            op.CriticalResults[Synevan.Localize.Resources.Anl.Out_SRFactor] = new CriticalValue(fs, "");

                            // counter is advanced here, once per trial, which feeds the hang check
                            // below.
                            logger.WriteLine(k, counter++, fs, lastFeasible, md.Mesh.NumElt);

                            // Write result
                            Progress.OnAnalysisResult(stage.GUID, op);

                            // Save last known good
                            lastGoodSRF = fs;

                            if (lastFeasible == true) {
                                low = fs;
                                // The next trial is the harmonic mean of the bracket; with low 1
                                // and high 1e12 that is about 2, so while high is still huge the
                                // factor roughly doubles.
                                fs = 1 / ((1 / low + 1 / high) / 2);
                            } else {
                                high = fs;
                                // The next trial is the arithmetic midpoint, e.g. low 0 and high 1
                                // gives 0.5; the failed run is kept for adaptivity.
                                fs = (low + high) / 2;
                                lastDone = fea;
                            }

                            // Break if we are outside the limits
                            if (fs < min || fs > max) {
                                break;
                            }

                            // Simple hang up check
                            if (counter > 20) {
                                throw new Exception("Infinitive loop");
                            }
                        }

                        // Adaptivity controls are formed only between passes and only when some
                        // trial in this pass was infeasible.
                        if (k < _adp - 1 && lastDone != null) {
                            FormAdpControls(lastDone, md.Mesh, op);
                        }
                    } //using

                    progress.CurrentStep = k + 1;
                }

                // md comes from the last feasibility run of the final pass.
                logger.WriteEndStage(stage, lastGoodSRF, md.Tets, md.Triangles, md.Edges, md.Nodes);

                return op;
            } //using
        }

        /// <summary>
        /// Builds at most one background adaptivity control, named by the AdaptivityControl info
        /// value, with weight 1 and the default option.
        /// </summary>
        private void FormAdpControls(MockFeasibility a, G3Mesh mesh, G3Output output) {
            var ops = new Dictionary<string, AdaptControl>();
            var control = Info.GetValue("AdaptivityControl")?.ToString();
            if (control != null) {
                ops.Add(control, new AdaptControl(default(EAdaptivityOption), 1, 0));
            }

            var FemMock = new G3FEMMock(a.FemMock);
            var dim = ((D3Mesh)mesh).Dim;
            var bck = ((D3Mesh)mesh).Bck;
            var VarMock = a.VarMock;

            // cnt counts the element contributions at each background node so the sums can be
            // averaged; it is reset for each control.
            double[] cnt = Vec.Init(new double[bck.NodSze.Length], 0);
            foreach (var o in ops.Keys) {
                Vec.Init(cnt, 0);

                var name = o;
                
                bck.AdpCtr[name] = new AdaptControl(ops[o].Opt, ops[o].Wgh, 0);
                bck.AdpCtr[name].Var = new double[bck.NodSze.Length];
                
                // For each mesh dimension, background node a2 is visited with its coordinate, then
                // each simplex sampled at it, then the FE elements on that simplex.
                foreach (var a1 in ((D3Mesh)mesh).Dom.Keys) {
                    foreach (var a2 in bck.NodSmp[a1].Keys) {
                        double[] crd = bck.NodCrd[a2];
                        foreach (var nod in bck.NodSmp[a1][a2]) {
                            var smp = bck.Smp[a1][nod];
                            // Only elements on substance features that carry a Temperature DOF
                            // contribute, and every variable is read through that DOF type.
                            if (FemMock.SmpDic.ContainsKey(smp)) {
                                foreach (G3FElement el in FemMock.SmpDic[smp].Where(
                                    e => (e as G3FElement).Fea is G3Substance
                                    && e.Nod.ContainsKey(EFEDofType.Temperature))) {

                                    // Each value is divided by the absolute simplex size and
                                    // clipped at zero before it is summed; a control name not
                                    // listed here adds nothing, yet cnt still increases, so its
                                    // values stay zero and it is removed below.
                                    switch (name) {
                                        case "Multiplier":
                                            bck.AdpCtr[name].Var[a2] += Math.Max(0, el.GetVarValue(VarMock["λ"], EFEDofType.Temperature, null, crd, null)[0] / Math.Abs(el.Smp.Sze));
                                            break;
                                        case "Strain":
                                            // Top-dimension elements use Strain2; lower-dimension
                                            // elements use the ∫σ′·∆εᵈ variable.
                                            string s = a1 == dim ? "Strain2" : "∫σ′·∆εᵈ";
                                            var valA1 = el.GetVarValue(VarMock[s], EFEDofType.Temperature, null, crd, null);
                                            bck.AdpCtr[name].Var[a2] += Math.Max(0, valA1[0] / Math.Abs(el.Smp.Sze));
                                            break;
                                        case "TotalPower":
                                            bck.AdpCtr[name].Var[a2] += Math.Max(0, el.GetVarValue(VarMock["∫σ′·∆εᵈ"], EFEDofType.Temperature, null, crd, null)[0] / Math.Abs(el.Smp.Sze));
                                            break;
                                        case "ShearPower":
                                            // The choice is the reverse of ShearPower's: lower
                                            // dimensions read ∫σ′·∆εᵈ and the top dimension reads
                                            // ∫dσ′·d∆εᵈ.
                                            bck.AdpCtr[name].Var[a2] += Math.Max(0, (a1 != dim ? el.GetVarValue(VarMock["∫σ′·∆εᵈ"], EFEDofType.Temperature, null, crd, null)[0] : el.GetVarValue(VarMock["∫dσ′·d∆εᵈ"], EFEDofType.Temperature, null, crd, null)[0]) / Math.Abs(el.Smp.Sze));
                                            break;
                                    }

                                    cnt[a2] += 1;
                                }
                            }
                        }
                    }
                }

                // Nodes with no contribution divide by 1 and so stay zero.
                for (int i = 0; i < bck.NodSze.Length; i++) {
                    bck.AdpCtr[name].Var[i] = bck.AdpCtr[name].Var[i] / Math.Max(1, cnt[i]);
                }
                double _vmax = Vec.MaxValAbs(bck.AdpCtr[name].Var);
                double _vmin = _vmax * 1e-16;
                // Values are raised to a floor of 1e-16 times the largest magnitude, e.g. a
                // maximum of 2 lifts zeros to 2e-16; a control whose maximum is at most 1e-12 is
                // dropped.
                if (_vmax > 1e-12) {
                    for (int i = 0; i < bck.NodSze.Length; i++) {
                        if (Math.Abs(bck.AdpCtr[name].Var[i]) < _vmin)
                            bck.AdpCtr[name].Var[i] = _vmin;
                    }
                } else {
                    bck.AdpCtr.Remove(name);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsSafe(G3Output op, bool lastFeasible) {
            var args = new object[] { op, lastFeasible };
            return (bool)PermutedExecutionServices2.ExecuteMethod(this, "<permutation-id>", "<method-id>", args, null, null);
        }

        public class MockFeasibility : G3Feasibility {
            public MockFeasibility(G3Stage stage, IG3AnalysisProgress progress)
                : base(stage, progress) { }

            /// <summary>
            /// The FEM, a new dictionary of the Var field's entries and the mesh are captured
            /// before base.Finalise runs.
            /// </summary>
            public override void Finalise(bool printLog = true) {
                FemMock = Fem;

                var templ = ReflectionEx.GetFieldValue<G3Analysis, Dictionary<string, double[]>>(this, "Var");
                if (templ != null) {
                    VarMock = templ.ToDictionary(k => k.Key, v => v.Value);
                }

                if (Mesh != null) {
                    LastMesh = new MeshData(Mesh);
                }

                base.Finalise(printLog);
            }

            public MeshData LastMesh { get; private set; }
            public Dictionary<string, double[]> VarMock { get; private set; }
            public G3FEM FemMock { get; private set; }
        }

        private class G3FEMMock {
            private readonly G3FEM fem;

            public G3FEMMock(G3FEM fem) {
                this.fem = fem;
                Asserter.NotNull(fem, "Object is null");
            }

            /// <summary>
            /// Each access reads the FEM's SmpDic field by reflection, mapping each simplex to the
            /// FE elements on it.
            /// </summary>
            public Dictionary<DSimplex, List<FElement>> SmpDic {
                get {
                    return ReflectionEx.GetFieldValue<G3FEM, Dictionary<DSimplex, List<FElement>>>(fem, "SmpDic");
                }

            }
        }        
    }
}
