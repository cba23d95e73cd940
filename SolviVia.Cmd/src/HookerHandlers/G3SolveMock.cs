/*
 * Hook handlers and reflection helpers that sit around a G3 solve and analysis. Each IHandler
 * checks the HookItem's Tag and returns true only when it consumed the item, so an item with an
 * unknown tag gets false. FillVarsHandler unpacks an object-array payload and adds a strain norm
 * into a per-node vector. DataValidationHandler checks a stage's features before a run and writes
 * progress messages. G3SolveMock and G3AnalysisInject wrap existing solve and analysis objects:
 * the first reads their non-public fields by name, and the second checks that every top-level
 * domain has a material.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelreNex;
using Telmeza.Conic;
using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Telmeza.Transform;
using Synevan;
using Synevan.Common.Extensions;
using Synevan.Data;
using static Synevan.Data.Hooker;
using Synevan.Numeric;
using Synevan.Parameters;
using Synevan.Shared;
using SolviVia.Common.Extensions;
using SolviVia.Data;
using SolviVia.Model;
using Stage = SolviVia.Model.Stage;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using SolviVia.Model.Interfaces;

namespace SolviVia.Cmd.HookerHandlers
{
    /// <summary>
    /// Every property reads its field by name through ReflectionEx.GetFieldValue2 on each access;
    /// nothing is cached, so each read goes back to the wrapped G3Solve.
    /// </summary>
    internal class G3SolveMock
    {
        private readonly G3Solve me;

        private G3Analysis Analysis => ReflectionEx.GetFieldValue2<G3Analysis>(me, "Analysis");

        internal int[] actRow => ReflectionEx.GetFieldValue2<int[]>(me, "actRow");

        internal double[] ArowFxd => ReflectionEx.GetFieldValue2<double[]>(me, "ArowFxd");

        internal double[] ArowNrm => ReflectionEx.GetFieldValue2<double[]>(me, "ArowNrm");

        internal SOCP Opt => ReflectionEx.GetFieldValue2<SOCP>(me, "Opt");

        public G3SolveMock(G3Solve me)
        {
            this.me = me;
        }

        /// <summary>
        /// Scatters each entry of Opt.y into a zero vector sized to the rows of MS["Bd,ε"] at the
        /// row given by actRow, scales it, and writes the result back as Opt.y. Example: actRow =
        /// {0, 2}, y = {1.5, 4}, ArowFxd[2] = 0 and ArowNrm[2] = 0.5 give result[2] = 2, and rows
        /// not in actRow stay 0.
        /// </summary>
        public void BackTransformVar()
        {
            G3AssembleMock g3AssembleMock = new G3AssembleMock(Analysis.Asm);
            G3FEMMock g3FEMMock = new G3FEMMock(Analysis.Fem);
            _ = g3FEMMock.Mesh;


            // Starts at zero, so rows not named in actRow come out as 0; when actRow is null the
            // loop does not run and Opt.y becomes all zeros.
            double[] Āẏ = Vec.Init(new double[g3AssembleMock.MS["Bd,ε"].NumRow], 0.0);
            for (int i = 0; i < (actRow?.Length ?? 0); i++)
            {
                int num = actRow[i];
                // Opt.y is indexed in step with actRow, while the row index picks the slot in the
                // result; row indices at or past NumRow are dropped.
                if (num < g3AssembleMock.MS["Bd,ε"].NumRow)
                {
                    // An ArowFxd entry of exactly 0.0 switches the scale factor to ArowNrm for
                    // that row.
                    Āẏ[num] = Opt.y[i] * ((ArowFxd[num] == 0.0) ? ArowNrm[num] : ArowFxd[num]);
                }
            }

            Opt.y = Āẏ;
        }
    }

    /// <summary>
    /// Handles the FillVars hooks for facets and solids, which both carry the same eleven-slot
    /// payload.
    /// </summary>
    public class FillVarsHandler : IHandler
    {
        public void Clear()
        {
        }

        public bool Handle(HookItem item)
        {
            try
            {
                // Payload layout: [0] element, [1] node, [2] FEM, [3] Var, [4] Par, [5] dof type,
                // [6] scale factors, [7] reduction factor, [8] parameters, [9] stress, [10]
                // strain. A payload with a different shape makes the casts throw, and the
                // exception reaches the caller.
                if (item.Tag == "G3FEFacet.FillVars->EFEDofType.Stress")
                {
                    object[] arr = item.Text as object[];
                    FillVars((G3FENode)arr[1], (G3FEM)arr[2], (Dictionary<string, double[]>)arr[3], (Dictionary<object, double>)arr[4], (EFEDofType)arr[5], (Dictionary<string, double>)arr[6], (double)arr[7], (SynevanParameters)arr[8], (G3FElement)arr[0], (double[])arr[9], (double[])arr[10]);
                    return true;
                }
                if (item.Tag == "G3FESolid.FillVars->EFEDofType.Stress")
                {
                    object[] arr2 = item.Text as object[];
                    FillVars((G3FENode)arr2[1], (G3FEM)arr2[2], (Dictionary<string, double[]>)arr2[3], (Dictionary<object, double>)arr2[4], (EFEDofType)arr2[5], (Dictionary<string, double>)arr2[6], (double)arr2[7], (SynevanParameters)arr2[8], (G3FElement)arr2[0], (double[])arr2[9], (double[])arr2[10]);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }

            // False means neither FillVars tag matched.
            return false;
        }

        /// <summary>
        /// Takes Stress.I1 of the strain and adds the Euclidean norm of the result to this node's
        /// slot in Var["Strain2"]. Because it adds with +=, several calls for the same node (for
        /// example from neighbouring elements) sum.
        /// </summary>
        public void FillVars(G3FENode nod, G3FEM fem, Dictionary<string, double[]> Var, Dictionary<object, double> Par, EFEDofType dofTyp, Dictionary<string, double> SclFct, double redFct, SynevanParameters info, G3FElement solid, double[] stress, double[] strain)
        {
            double[] v = null;
            double[] v2 = null;
            Stress.I1(stress, ref v);
            Stress.I1(strain, ref v2);
            // The vector is created on first use with nIDs[Stress] + 1 entries, so node IDs from 0
            // through nIDs[Stress] are valid indices.
            if (!Var.ContainsKey("Strain2"))
            {
                int num2 = fem.nIDs[EFEDofType.Stress] + 1;
                Var["Strain2"] = new double[num2];
            }
            // Example: if I1 of the strain is {3, 4}, the node's value grows by 5.
            Var["Strain2"][nod.ID] += Math.Sqrt(Calc.DotProduct(v2, v2));

        }

        /// <summary>
        /// Acts only for EFEDofType.Stress; for any other dof type it does nothing. Each optional
        /// output is written only when its key already exists in Var.
        /// </summary>
        public static void FillVars2(G3FElement _this, G3FENode nod, G3FEM fem, Dictionary<string, double[]> Var, Dictionary<object, double> Par, EFEDofType dofTyp, Dictionary<string, double> SclFct, double redFct, SynevanParameters info)
        {
            Type type = _this.GetType();
            if (dofTyp == EFEDofType.Stress)
            {
                G3Material mat = _this.Mat;
                // The material's stress-dof count for this element type sets the size of the local
                // vector.
                int num = mat.Dof[type][EFEDofType.Stress].Count;
                double[] v = new double[num];
                if (Var.ContainsKey("σ′"))
                {
                    // Copies this node's block of σ′, which starts at nod.Str, into a local vector
                    // indexed from zero; without the key, v stays all zeros.
                    v = Vec.CopyTo(Var["σ′"], v, nod.Str, nod.Str + num, -nod.Str, 0.0, 1.0);
                }

                if (Var.ContainsKey("f(σ′)"))
                {
                    // The yield value is stored unscaled (scaled: false) at the node's ID.
                    Var["f(σ′)"][nod.ID] = mat.GetYield(nod, fem, info, Par, Var, EDimensionality.D3, v, redFct, SclFct, scaled: false);
                }

                // The analysis is read from the FEM's "Analysis" field by reflection, and the
                // multiplier is skipped once the run is marked to terminate.
                if (Var.ContainsKey("λ") && Var.ContainsKey("S") && !Reflections.GetField<G3Analysis>(fem, "Analysis").Progress.MustTerminate)
                {
                    Var["λ"][nod.ID] = Transforms.GetMultiplier(nod, Var["S"]);
                }

                // The size is read again, this time from the element factory's dof count, and both
                // local vectors are reallocated at that size.
                num = _this.Factory.Dof[EFEDofType.Stress].Count;
                v = new double[num];
                double[] array = new double[num];
                double[] v2 = null;
                double[] v3 = null;
                // Only the target key is checked; "∆σ′" and "∫∆εᵉ" must also be present, or the
                // dictionary lookup throws KeyNotFoundException.
                if (Var.ContainsKey("∫∆σ′·∆εᵉ"))
                {
                    v = Vec.CopyTo(Var["∆σ′"], v, nod.Str, nod.Str + num, -nod.Str);
                    array = Vec.CopyTo(Var["∫∆εᵉ"], array, nod.Str, nod.Str + num, -nod.Str);
                    Var["∫∆σ′·∆εᵉ"][nod.ID] += Calc.DotProduct(v, array);
                }

                // This block needs "σ′" and "∫∆εᵈ". It overwrites v and array, and the blocks
                // after it use those values.
                if (Var.ContainsKey("∫σ′·∆εᵈ"))
                {
                    v = Vec.CopyTo(Var["σ′"], v, nod.Str, nod.Str + num, -nod.Str);
                    array = Vec.CopyTo(Var["∫∆εᵈ"], array, nod.Str, nod.Str + num, -nod.Str);
                    Var["∫σ′·∆εᵈ"][nod.ID] += Calc.DotProduct(v, array);
                }

                // Works on whatever v and array hold at this point: the σ′/∆εᵈ pair if the
                // previous block ran, otherwise the ∆ pair or zeros. Reordering these blocks
                // changes the result.
                if (Var.ContainsKey("∫dσ′·d∆εᵈ"))
                {
                    Stress.I1(v, ref v2);
                    Stress.I1(array, ref v3);
                    Var["∫dσ′·d∆εᵈ"][nod.ID] += Calc.DotProduct(v2, v3);
                }

                // The norm of I1 of the last strain-like vector is printed to the console only
                // when it is below 1E-30.
                Stress.I1(v, ref v2);
                Stress.I1(array, ref v3);
                double num2 = Math.Sqrt(Calc.DotProduct(v3, v3));
                if (num2 < 1E-30)
                {
                    Console.WriteLine(num2);
                }
            }
        }
    }

    /// <summary>
    /// Runs once at the start of G3Analysis.PreRun. It finds the model stage by the analysis
    /// stage's GUID and defines each check as a Func, so a check runs only when its branch asks for
    /// it.
    /// </summary>
    internal class DataValidationHandler : IHandler
    {
        private readonly IProjectQuery _pQuery;

        private readonly IAnalysisProgress _progress;

        public DataValidationHandler(IProjectQuery pQuery, IAnalysisProgress progress)
        {
            _pQuery = pQuery;
            _progress = progress;
        }

        public void Clear()
        {
        }

        public bool Handle(HookItem item)
        {
            if (item.Tag == "G3Analysis.PreRun:BEGIN")
            {
                G3Analysis analysis = (G3Analysis)item.Text;
                Stage stage = _pQuery.FindStageById(analysis.Stage.GUID);
                // All features from all shapes of the stage, collected once and shared by the
                // checks.
                D3Feature[] features = stage.Shapes.SelectMany((Shape i) => i.Features).ToArray();
                // True if any load uses the Multiplier load option.
                Func<bool> func = () => features.Any((D3Feature i) => i is D3Load && i.As<D3Load>(throwOnError: true).LoadOption == ELoadOption.Multiplier);
                Func<bool> func2 = () => features.Any((D3Feature i) => i is D3Support || i is D3PlateBC);
                // True if any solid's material has a FlowRule parameter equal to
                // EFlowRule.NonAssociated.
                Func<bool> func3 = () => features.Any((D3Feature i) => i is D3Solid d3Solid && d3Solid.Material.Parameters.HasProperty("FlowRule") && d3Solid.Material.Parameters.GetValue("FlowRule") is EFlowRule && d3Solid.Material.Parameters.GetValue("FlowRule").As<EFlowRule>(throwOnError: true) == EFlowRule.NonAssociated);
                // True for an elastoplastic stage that starts from no stage or from a stage that
                // has not been run.
                Func<bool> func4 = () => stage.AnalysisType == EAnalysisType.Elastoplastic && (stage.StartFrom == null || stage.StartFrom.RunFlag == RunFlag.NotRun);
                // True only when the stage has no solid and no facet features at all.
                Func<bool> func5 = () => !features.Any((D3Feature i) => i is D3Solid || i is D3Facet);
                // True as soon as one face load's topology is a partner of no facet and of no face
                // of a solid whose material type is named "Rigid".
                Func<bool> func6 = delegate
                {
                    D3Feature[] array = features.Where((D3Feature @do) => @do is D3Load && @do.Topo.IsFace()).ToArray();
                    D3Feature[] array2 = features.Where((D3Feature ds) => ds is D3Solid && ds.As<D3Solid>(throwOnError: true).Material.MaterialTypeName.Name == "Rigid").ToArray();
                    D3Feature[] array3 = features.Where((D3Feature ex) => ex is D3Facet).ToArray();
                    OCTopoDS_Face[] source = array2.SelectMany((D3Feature x) => x.Topo.GetFaces()).ToArray();
                    D3Feature[] array4 = array;
                    for (int num = 0; num < array4.Length; num++)
                    {
                        D3Feature i = array4[num];
                        if (!array3.Any((D3Feature x) => x.Topo.IsPartner(i.Topo)) && !source.Any((OCTopoDS_Face x) => x.IsPartner(i.Topo)))
                        {
                            return true;
                        }
                    }

                    return false;
                };
                Func<bool> func7 = delegate
                {

                    // Picks loads on edges or vertices, plus any feature on a vertex, and compares
                    // them with the edges and vertices of shell features. Returns true for the
                    // first picked feature that matches no shell edge or vertex.
                    List<D3Feature> list = stage.Shapes.SelectMany((Shape i) => i.Features).Where((D3Feature i) => (i is D3Load && (i.Topo.IsEdge() || i.Topo.IsVertex())) || i.Topo.IsVertex()).ToList();
                    D3Feature[] fs = stage.Shapes.SelectMany((Shape i) => i.Features).Where((D3Feature i) => i is D3Shell).ToArray();
                    foreach (D3Feature feature in list)
                    {
                        bool flag = true;
                        if (feature.Topo.IsEdge())
                        {
                            foreach (OCTopoDS_Edge edge in fs.SelectMany((D3Feature i) => i.Topo.GetEdges()))
                            {
                                if (edge.IsPartner(feature.Topo))
                                {
                                    flag = false;
                                    break;
                                }
                            }
                        }

                        if (feature.Topo.IsVertex())
                        {
                            OCTopoDS_Vertex[] array = fs.SelectMany((D3Feature i) => i.Topo.GetVertices()).ToArray();
                            foreach (OCTopoDS_Vertex vertex in array)
                            {
                                if (vertex.IsPartner(feature.Topo))
                                {
                                    flag = false;
                                    break;
                                }
                            }
                        }

                        if (flag)
                        {
                            return true;
                        }
                    }

                    return false;
                };
                // The general checks are skipped for Initial analyses.
                if (stage.AnalysisType != EAnalysisType.Initial)
                {
                    if (func5())
                    {
                        _progress.WriteLine(EProgressPage.Solving, Localizer.Tr("Some volumes or surfaces do not have Material assigned"), EProgressIcon.Critical);
                    }

                    if (!func2())
                    {
                        _progress.WriteLine(EProgressPage.Solving, Localizer.Tr("No supports are imposed"), EProgressIcon.Critical);
                    }

                    if (func6())
                    {
                        _progress.WriteLine(EProgressPage.Solving, Localizer.Tr("Surface loads applied directly on solids might lead to inifinte stresses or zero load multipliers. Consider applying loads on shells"), EProgressIcon.Warning);
                    }

                    if (func7())
                    {
                        _progress.WriteLine(EProgressPage.Solving, Localizer.Tr("Line loads or point loads imposed directly on solids might lead to inifinte stresses or zero load multipliers"), EProgressIcon.Warning);
                    }
                }

                // Checks that depend on the analysis type; other types get no extra checks here.
                switch (stage.AnalysisType)
                {
                    case EAnalysisType.LimitAnalysis:
                        if (!func())
                        {
                            _progress.WriteLine(EProgressPage.Solving, Localizer.Tr("No Multiplier load is present in LimitAnalysis analysis"), EProgressIcon.Critical);
                        }

                        if (func3())
                        {
                            _progress.WriteLine(EProgressPage.Solving, Localizer.Tr("The flow rules has no effect in Limit Analysis. Associated flow rule is always used in Limit Analysis. See Materials Manual for advice on Davis correction"), EProgressIcon.Warning);
                        }

                        break;
                    case EAnalysisType.StrengthReduction:
                        if (func())
                        {
                            _progress.WriteLine(EProgressPage.Solving, Localizer.Tr("Multiplier loads are ignored in StrengthReduction analyis"), EProgressIcon.Warning);
                        }

                        break;
                    case EAnalysisType.Elastoplastic:
                        if (func())
                        {
                            _progress.WriteLine(EProgressPage.Solving, Localizer.Tr("Multiplier loads are ignored in Elastoplastic analysis"), EProgressIcon.Warning);
                        }

                        if (func4())
                        {
                            _progress.WriteLine(EProgressPage.Solving, Localizer.Tr("No initial stress analysis performed prior to EP analysis. Consider performing Initial Stress analysis beforehand"), EProgressIcon.Warning);
                        }

                        break;
                }

                // Returns true whether or not any message was written.
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Keeps every G3Solve.Validate:BEGIN item in Objects. Clear does not empty the list, so it
    /// grows with each such item.
    /// </summary>
    public class DebugHandler : IHandler
    {
        public List<object> Objects = new List<object>();

        public void Clear()
        {
        }

        public bool Handle(HookItem item)
        {
            if (item.Tag == "G3Solve.Validate:BEGIN")
            {
                Objects.Add(item);
                return true;
            }
            return false;
        }
    }
    /// <summary>
    /// Checks that an analysis's domains have materials. MStage and Mapper are looked up again
    /// through the project and session on every access.
    /// </summary>
    internal class G3AnalysisInject
    {
        private G3Analysis _analysis;

        private readonly IAnalysisSession _session;

        private IProjectQuery _project;

        private G3Stage Stage => _analysis.Stage;

        private Stage MStage => _project.FindStageById(Stage.GUID);

        private IG3AnalysisProgress Progress => _analysis.Progress;

        private ShapeMapper Mapper => _session.GetMapper(MStage).As<ShapeMapper>(throwOnError: true);

        /// <summary>
        /// The analysis type's full name is compared, so the material check is skipped for
        /// mesh-only analyses.
        /// </summary>
        private bool NeedSubstance => _analysis.GetType().FullName != "Telmeza.G3.Analyses.G3Mesh";

        public G3AnalysisInject(G3Analysis analysis, IAnalysisSession session, IProjectQuery project)
        {
            _analysis = analysis;
            _session = session;
            _project = project;
        }
        
        /// <summary>
        /// Fails at once if the model has no domain of level 3 or 2. Otherwise it checks every
        /// top-level domain of every level for a G3Substance feature and writes one critical line
        /// for each domain that lacks one, instead of stopping at the first.
        /// </summary>
        public bool DataValid()
        {
            int[] array = Stage.Model.Domains.Keys.ToArray();
            if (!array.Contains(3) && !array.Contains(2))
            {
                Progress.WriteLine(EProgressPage.Solving, Stage.Name + ": No solids or surfaces defined", EProgressIcon.Critical);
                return false;
            }
            bool result = true;
            if (NeedSubstance)
            {

                foreach (int lvl in array)
                {
                    foreach (G3Domain item in Stage.Model.Domains[lvl].Where((G3Domain d) => IsTopMost(d)))
                    {

                        G3Feature g3Feature = item.Features.FirstOrDefault((G3Feature f) => f is G3Substance);
                        // Once any domain fails, &= keeps the result false.
                        result &= g3Feature != null;
                        if (g3Feature == null)
                        {
                            Progress.WriteLine(EProgressPage.Solving, Stage.Name + ": " + lvl + "D Domain (ID = " + item.ID + ") has no material assigned", EProgressIcon.Critical);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A domain with any Sup entry is not top-level, and a level of 3 or more always is. For a
        /// lower level, the domain's shape is found through the mapper, and the domain is not
        /// top-level if that shape is a partner of any distinct child of the stage shapes, where
        /// the level number is cast to EShapeKind to choose the child kind.
        /// </summary>
        private bool IsTopMost(G3Domain domain)
        {
            if (domain.Sup.Count() > 0)
            {
                return false;
            }
            int lvl = domain.Lvl;
            int num = 3;
            if (lvl >= num)
            {
                return true;
            }
            OCTopoDS_Shape dm = Mapper.FindShape(lvl, domain.ID);
            for (int i = lvl + 1; i <= num; i++)
            {
                OCTopoDS_Shape[] array = MStage.Shapes.SelectMany((Shape x) => x.Topo.Children((EShapeKind)lvl)).DistinctTopo().ToArray();
                array.Select((OCTopoDS_Shape x) => Mapper.FindID(x)).ToArray();
                if (array.Any((OCTopoDS_Shape y) => y.IsPartner(dm)))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
