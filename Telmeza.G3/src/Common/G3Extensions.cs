using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using SolviVia.Model.Enums;
using SolviVia.Model.Results;
using Telmeza.Fem;
using Telmeza.Mesh.D3;
using Telmeza.G3.Analyses;
using Telmeza.G3.Elements;
using Telmeza.G3.Features;

namespace Telmeza.G3.Common
{
    /// <summary>
    /// Helpers of the G3 engine: parameter checks, damping of iterated values, element type
    /// choice, gravity, and mapping of an earlier stage's results.
    /// </summary>
    public static class G3Extensions
    {
        /// <summary>
        /// Checks a material parameter (a MaterialParameter or a number) at a point: it must be a
        /// finite number inside [min, max] and inside the parameter's own limits. A constant
        /// parameter is checked at the first point only. A failure is reported on the warnings
        /// page.
        /// </summary>
        public static bool ParameterValid(this object par, string parName, string matName, string stageName, string category,
            double[] point, bool first, IAnalysisProgress progress, double min = double.NegativeInfinity, double max = double.PositiveInfinity, string message = "")
        {
            var param = par as MaterialParameter;
            if (param != null && param.IsConstant && !first) return true;

            double value;
            if (param != null)
            {
                value = param.IsConstant ? param.ConstantValue : param.GetValue(point);
                min = Math.Max(min, param.Min);
                max = Math.Min(max, param.Max);
            }
            else if (par is IConvertible) value = Convert.ToDouble(par);
            else value = double.NaN;

            if (!double.IsNaN(value) && !double.IsInfinity(value) && value >= min && value <= max) return true;

            progress?.WriteLine(EProgressPage.Warnings, string.Format("{0}: {1} '{2}', parameter {3} = {4} is not valid{5}",
                stageName, category, matName, parName, value, message), EProgressIcon.Warning);
            return false;
        }

        /// <summary>
        /// Damps an iterated value against its history (latest first; double.MinValue marks an
        /// empty slot): when the value turns back on the last step it is replaced by the mean of
        /// the value and the previous one. The history is shifted and takes the returned value.
        /// </summary>
        public static double Damp(this double value, double[] history, bool reset = false)
        {
            if (reset) Vec.Init(history, double.MinValue);
            var ret = value;
            if (history[0] != double.MinValue && history[1] != double.MinValue &&
                Math.Sign(value - history[0]) * Math.Sign(history[0] - history[1]) < 0)
                ret = 0.5 * (value + history[0]);
            for (int i = history.Length - 1; i > 0; i--) history[i] = history[i - 1];
            history[0] = ret;
            return ret;
        }

        /// <summary>
        /// The reinforcement element type for a membrane element choice (Gauss when undefined).
        /// </summary>
        public static Type GetFemReoType(this G3Feature feature, EG3FEMembraneType type)
        {
            switch (type)
            {
                case EG3FEMembraneType.Upper: return typeof(G3FEReoUpper);
                case EG3FEMembraneType.Zouain: return typeof(G3FEReoZouain);
                case EG3FEMembraneType.Morten: return typeof(G3FEReoMorten);
                default: return typeof(G3FEReoGauss);
            }
        }

        /// <summary>
        /// The membrane element type for a membrane element choice (Gauss when undefined).
        /// </summary>
        public static Type GetFemMembraneType(this G3Feature feature, EG3FEMembraneType type)
        {
            switch (type)
            {
                case EG3FEMembraneType.Upper: return typeof(G3FEMembraneUpper);
                case EG3FEMembraneType.Zouain: return typeof(G3FEMembraneZouain);
                case EG3FEMembraneType.Morten: return typeof(G3FEMembraneMorten);
                default: return typeof(G3FEMembraneGauss);
            }
        }

        /// <summary>
        /// Adds a gravity load to every substance domain whose material has weight (unless the
        /// domain already holds one), records it as an automatic feature of the analysis, and
        /// sets the "HasWeight" stage value.
        /// </summary>
        public static void SetGravityLoad(G3Analysis analysis)
        {
            var weight = false;
            if (analysis.Features != null)
                foreach (var sub in analysis.Features.OfType<G3Substance>().ToList())
                {
                    if (sub.Material == null || sub.Material.GetWeight(null) == 0) continue;
                    weight = true;
                    var dom = sub.Dom;
                    if (dom.Features.Any(f => f is G3GravityLoad)) continue;
                    var load = new G3GravityLoad(dom);
                    dom.Features.Add(load);
                    if (!analysis.AutoFeature.ContainsKey(dom)) analysis.AutoFeature[dom] = new List<G3Feature>();
                    analysis.AutoFeature[dom].Add(load);
                }
            analysis.Info.SetValue("HasWeight", weight);
        }

        /// <summary>
        /// Maps the results of an earlier stage onto the node variables of this FEM: each map
        /// entry {result set, category, variable, target variable, dof} copies the value at the
        /// nearest result point into the target variable at the node's storage position.
        /// </summary>
        public static void MapFromResult(G3FEM fem, G3StageResults results, Dictionary<Type, Dictionary<EFEDofType, List<string[]>>> mapDic)
        {
            mapDic = mapDic ?? fem.GetMapDictionary(results);
            if (mapDic == null || fem.Analysis.Var == null) return;
            foreach (var typ in mapDic.Keys.Where(t => fem.Nod.ContainsKey(t)))
                foreach (var dofTyp in mapDic[typ].Keys.Where(d => fem.Nod[typ].ContainsKey(d)))
                    foreach (var map in mapDic[typ][dofTyp].Where(m => m.Length > 3 && fem.Analysis.Var.ContainsKey(m[3])))
                        foreach (var grp in results.Values.Where(g => g.Points != null && g.ResultSets.ContainsKey(map[0])))
                        {
                            var variable = grp.ResultSets[map[0]].Variables.Values.FirstOrDefault(v => v.Category == map[1] && v.Name == map[2]);
                            if (variable?.Values == null) continue;
                            var target = fem.Analysis.Var[map[3]];
                            foreach (var nod in fem.Nod[typ][dofTyp].Where(n => n.Crd != null && n.Str >= 0 && n.Str < target.Length))
                            {
                                var best = -1; var dist = double.MaxValue;
                                for (int p = 0; p < grp.Points.Length && p < variable.Values.Length; p++)
                                {
                                    var d = 0.0;
                                    for (int k = 0; k < nod.Crd.Length && k < grp.Points[p].Length; k++) d += Math.Pow(nod.Crd[k] - grp.Points[p][k], 2);
                                    if (d < dist) { dist = d; best = p; }
                                }
                                if (best >= 0) target[nod.Str] = variable.Values[best];
                            }
                        }
        }

        /// <summary>
        /// Result values at a mesh node that no finite element covers: each variable of the set
        /// whose name is a stored variable gives that variable's value at the node, the mesh size
        /// that of the background mesh, others NaN.
        /// </summary>
        public static double[] FillResultSets(DSimplex smp, D3Back bck, EG3ResultGroup resTyp, G3ResultSet resSet, int nod, double[] point,
            Dictionary<string, double[]> Var, Dictionary<string, int> VarKey)
        {
            var result = Vec.Init(new double[resSet.Variables.Values.Count()], double.NaN);
            int i = 0;
            foreach (var variable in resSet.Variables.Values)
            {
                if (Var != null && Var.ContainsKey(variable.Name) && nod >= 0 && nod < Var[variable.Name].Length)
                    result[i] = Var[variable.Name][nod];
                else if (variable.Name == "Mesh Size" && bck?.NodSze != null && nod >= 0 && nod < bck.NodSze.Length)
                    result[i] = bck.NodSze[nod];
                i++;
            }
            return result;
        }

        /// <summary>
        /// The range of a result variable over its values (NaN left out): data minimum and
        /// maximum, the shown bounds and the average. Non-averaged values are taken at the given
        /// indexes only, when there are any.
        /// </summary>
        public static void FormRange(this G3ResultVariable variable, bool averaged, int[] indexes)
        {
            if (variable.Values == null) return;
            IEnumerable<double> values = !averaged && indexes != null && indexes.Length > 0
                ? indexes.Where(i => i >= 0 && i < variable.Values.Length).Select(i => variable.Values[i])
                : variable.Values;
            var list = values.Where(v => !double.IsNaN(v)).ToList();
            if (list.Count == 0) return;
            var range = variable.Range;
            range.DataMinimumValue = range.MinimumValue = range.LowerValue = list.Min();
            range.DataMaximumValue = range.MaximumValue = range.UpperValue = list.Max();
            range.AverageValue = list.Average();
            range.IsUpdated = true;
        }

        /// <summary>
        /// The largest nodal displacement in u: with norm the length of each node's displacement
        /// vector (dim entries from the node's storage position), else the largest entry; abs
        /// takes magnitudes.
        /// </summary>
        public static double FindMaxDisplacement(this double[] u, G3FEM fem, bool norm, bool abs)
        {
            var max = 0.0;
            var dim = fem.Mesh.Dim;
            foreach (var typ in fem.Nod.Keys.Where(t => fem.Nod[t].ContainsKey(EFEDofType.Displacement)))
                foreach (var nod in fem.Nod[typ][EFEDofType.Displacement].Where(n => n.Str >= 0 && n.Str + dim <= u.Length))
                {
                    var val = 0.0;
                    for (int k = 0; k < dim; k++)
                        val = norm ? val + u[nod.Str + k] * u[nod.Str + k] : Math.Max(val, abs ? Math.Abs(u[nod.Str + k]) : u[nod.Str + k]);
                    max = Math.Max(max, norm ? Math.Sqrt(val) : val);
                }
            return max;
        }

        /// <summary>
        /// The first element of the given type (any element when null) built on the simplex; null
        /// when there is none.
        /// </summary>
        public static G3FElement GetElement(this Dictionary<DSimplex, List<FElement>> smpDic, DSimplex smp, Type typ = null)
        {
            if (smp == null || !smpDic.ContainsKey(smp)) return null;
            return smpDic[smp].OfType<G3FElement>().FirstOrDefault(e => typ == null || typ.IsInstanceOfType(e));
        }

        /// <summary>
        /// The first element of the given type (any element when null) built on a superior
        /// simplex of smp; null when there is none.
        /// </summary>
        public static G3FElement GetSuper(this Dictionary<DSimplex, List<FElement>> smpDic, DSimplex smp, Type typ = null)
        {
            return smp?.Sup.Select(s => smpDic.GetElement(s, typ)).FirstOrDefault(e => e != null);
        }

        /// <summary>
        /// The local index of a node of the element among its nodes of the dof type: the node
        /// itself, or (node null) the node nearest to crd; -1 when there is none.
        /// </summary>
        public static int GetNode(this FElement elt, EFEDofType dofTyp, double[] crd, FENode node, bool local)
        {
            if (!elt.Nod.ContainsKey(dofTyp)) return -1;
            var nodes = elt.Nod[dofTyp];
            if (node != null) return Array.IndexOf(nodes, node);
            if (crd == null) return -1;
            int best = -1; double dist = double.MaxValue;
            for (int i = 0; i < nodes.Length; i++)
            {
                var c = (nodes[i] as G3FENode)?.Crd;
                if (c == null) continue;
                var d = c.Minus(crd).Norm();
                if (d < dist) { dist = d; best = i; }
            }
            return best;
        }

        /// <summary>
        /// Forms the result set named dofClue (e.g. "Mesh Size") of the mesh: one scalar variable
        /// of that name in category ctgClue, scaled as a length.
        /// </summary>
        public static void FormResultSets(this DSimplex smp, int numNod, string dofClue, string setClue, string ctgClue,
            Dictionary<string, G3ResultSet> results, Dictionary<string, CriticalValue> criticalResults, Dictionary<string, List<G3ResultVariable>> varScl)
        {
            if (results.ContainsKey(dofClue)) return;
            var set = new G3ResultSet(dofClue) { Averaged = true };
            var variable = new G3ResultVariable(dofClue, EG3ResultsVariableType.Scalar, null, ctgClue);
            set.Variables[0] = variable;
            results[dofClue] = set;
            if (!varScl.ContainsKey("Length")) varScl["Length"] = new List<G3ResultVariable>();
            varScl["Length"].Add(variable);
        }
    }
}
