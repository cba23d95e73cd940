#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;

// Files to Include
using System.IO; 
using Synevan.Data;
using Telmeza.Fem;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Parameters;

using SolviVia.Model.Enums;
using SolviVia.Model.Results;

using Telmeza.G3.Features;
using Telmeza.G3.Elements;
using System.Reflection;
#endregion

namespace Telmeza.G3.Common
{
    /// <summary>
    /// G3 Element.  An element created from a given mesh simplex (Smp) with a feature (Fea) of
    /// type FElementFeature without children.
    /// </summary>
    public abstract partial class G3FElement : FElement, IComparable
    {
        /// <summary>
        /// Feature
        /// </summary>
        public G3Feature Fea;
        /// <summary>
        /// Material
        /// </summary>
        public G3Material Mat;
        public G3FElementFactory Factory;
        public List<G3FElement> Sub;
        /// <summary>
        /// Static, so shared by every element in the process.
        /// </summary>
        public static Dictionary<int, Dictionary<Type, Dictionary<string, double>>> F = new Dictionary<int, Dictionary<Type, Dictionary<string, double>>>();

        /// <summary>
        /// Builds a top-level element: creates fresh nodes for every d.o.f. type of the feature and
        /// registers them with the FEM.
        /// </summary>
        public G3FElement(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp) : base(feature.Dom.Lvl, smp.ToJagged())
        {
            Factory = factory;
            Smp = smp;
            Dom = feature.Dom;
            Fea = feature;
            Sub = new List<G3FElement>();

            // Local 
            Type feaTyp = feature.GetType();
            G3FEM Fem = factory.Fem;
            var femNod = Fem.Nod[femTyp];
            var Smps = Fem.SmpDic;
            var Are = factory.Are[feaTyp];
            var Dof = factory.DofTyp[feaTyp];
            var eIDs = Fem.eIDs;

            // Material
            var pMat = Fea.GetType().GetField("Material");
            // The value from a "Material" field is overwritten on the next line only for
            // substances, which take their material for the element type.
            Mat = pMat != null ? pMat.GetValue(Fea) as G3Material : null;
            Mat = feature is G3Substance ? (feature as G3Substance).Materials[femTyp] : Mat;

            // Default ID        
            if (!eIDs.ContainsKey(feaTyp)) eIDs[feaTyp] = new Dictionary<Type, int>();
            // IDs count per feature type and element type, starting at 1; e.g. the third element
            // of a given pair gets ID 3.
            ID = (eIDs[feaTyp].ContainsKey(femTyp))? ++eIDs[feaTyp][femTyp] : eIDs[feaTyp][femTyp] = 1;

            // Create element nodes
            foreach (var iDof in Dof)
            {
                // One node per area-coordinate row of this d.o.f. type; Lcl is the node's local
                // index inside the element.
                var eltNod = new G3FENode[Are[iDof].Count];
                for (int a = 0; a < eltNod.Length; a++)
                    eltNod[a] = new G3FENode(iDof, Fem.nIDs) { Lcl = a, Elt = this };
                Nod[iDof] = eltNod;
                // New nodes are also appended to the FEM node list for the element type, so they
                // are shared with no other element.
                femNod[iDof].AddRange(eltNod);
            }

            // Add elements within catch,
            if (!Smps.ContainsKey(smp)) Smps[smp] = new List<FElement>();
            // Records every element built on this simplex, so several elements can share one
            // simplex.
            Smps[smp].Add(this);
            // if the factory is its own parent then add element to global list
            if (Factory.Parent == Factory) Fem.Elt[Dom as G3Domain][feaTyp].Add(this);
        }
        /// <summary>
        /// G3FElement constructor with a superior element
        /// </summary>
        /// <param name="factory">G3FElementFactory</param>
        /// <param name="smp">DSimplex</param>
        /// <param name="feature">G3Feature</param>
        /// <param name="sup">G3FElement</param>
        public G3FElement(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup) : base(feature.Dom.Lvl, smp.ToJagged())
        {
            Factory = factory;
            Smp = smp;
            Dom = feature.Dom;
            Fea = feature;
            Sub = new List<G3FElement>();

            // Local
            Type feaTyp = feature.GetType();                    
            Type femTyp = GetType();
            Type supTyp = sup.GetType();
            G3FEM Fem = factory.Fem;
            var areSup = Fem.Factory[supTyp].Are[sup.Fea.GetType()];
            var Are = factory.Are[feaTyp];
            var eIDs = Fem.eIDs;

            // Default ID
            if (!eIDs.ContainsKey(feaTyp)) eIDs[feaTyp] = new Dictionary<Type, int>();
            // Same per (feature type, element type) counter as the other constructor.
            ID = (eIDs[feaTyp].ContainsKey(femTyp)) ? ++eIDs[feaTyp][femTyp] : eIDs[feaTyp][femTyp] = 1;

            // Create element nodes if
            if (sup != null)
            {
                if (areSup != null)
                {
                    // For each d.o.f. type known to both elements, collects the superior element's
                    // nodes lying on this simplex.
                    Dictionary<EFEDofType, List<FENode>> supShrNod =
                      new Dictionary<EFEDofType, List<FENode>>(sup.Nod.Keys.Where(key => areSup.ContainsKey(key) &&
                                                                                         Are.ContainsKey(key)).ToDictionary(key => key,
                                                               key => sup.GetNodes(smp, areSup[key], key).Select(i => sup.Nod[key][i]).ToList()));
                    foreach (var iDof in supShrNod.Keys)
                    {
                        // Number of common nodes between sup element node and feature nodes
                        // The '=shared nodes' is assumed to be less or equal to the lowest of Are.Count or NodShr.Count
                        int numCnd = Math.Min(supShrNod[iDof].Count, Are[iDof].Count);
                        // Create the first 'numCommonNodes' of the new feature from node IDs of the superior element
                        List<G3FENode> matNod = new List<G3FENode>();
                        // Assume these nodes are added chronologically
                        for (int i = 0; i < numCnd; i++)
                        {
                            // Matches nodes by global coordinate with tolerance 1e-12; a position
                            // without a matching superior node is skipped, so the array can be
                            // shorter than Are[iDof].
                            var nodCrd = Lagrange.GetGlobalCrd(Crd, Are[iDof][i]);
                            var supSubNod = supShrNod[iDof].FirstOrDefault(n => Vec.Equal((n as G3FENode).Crd, nodCrd, 1e-12));
                            if (supSubNod != null) matNod.Add(supSubNod as G3FENode);
                        }
                        Nod[iDof] = matNod.ToArray();
                    }
                }
            }

            // Add element if the list is empty or already holds elements of this factory
            var matLst = Fem.Elt[Dom as G3Domain][feaTyp];
            // The element joins the global list only when the list is empty or already holds
            // elements from this factory, so another factory's elements are not mixed in.
            bool add = matLst.Count == 0 || matLst.Any(a => a.Factory == factory);
            if (add) matLst.Add(this);
        }
        /// <summary>
        /// Constructor 
        /// </summary>
        public G3FElement(int lvl, double[][] crd) : base(lvl, crd)
        {
        }
        /// <summary>
        /// Returns element areas
        /// </summary>
        public virtual List<double[]> GetAre(EFEDofType dofTyp)
        {
            Type sTyp = Fea.GetType();
            return Factory.Are[sTyp][dofTyp];
        }
        /// <summary>
        /// Returns the coupling Element type corresponding to the provded feature
        /// Default returns "this" corresponding to the rule that an element
        /// without any changes proceeds on the same type.
        /// <example>
        /// e.g. F: Pile   = Final, Pile = Pile;
        ///      S: Pile   = Base,  Mesh = Base;
        ///      R: Helper = Final, Link = Final;
        /// </example>
        /// </summary>
        public virtual Type GetCouplingType(G3Feature feature)
        {
            return GetType();
        }
        /// <summary>
        /// Superimposes the element with the multiple element <paramref name="feature" />.
        /// Multiplication
        /// </summary>
        public virtual G3FElement ApplyFeature(G3Feature feature, G3FElement eltSup)
        {
            return this;
        }
        /// <summary>
        /// Shape function for an (area)-point within the simplex       
        /// A shape function is a combination of element area-functions (N) and some type
        /// of local weight function. This function is defined separately in different subclasses.
        /// </summary>
        public virtual double[] GetShp(EFEDofType varTyp, double[] pntAre = null, double[] pntCrd = null)
        {
            // Area coordinates are derived from global coordinates when only those are given.
            if (pntAre == null && pntCrd != null) pntAre = Smp.GetAreaCrd(pntCrd);
            Type feaTyp = Fea.GetType();
            List<double[]> areLst = Factory.Are[feaTyp][varTyp];
            int ord = Factory.Ord[feaTyp][varTyp];

            // Value
            if (ord == 0)
            {
                // Order 0 gives a single constant weight of 1.
                return Vec.Init(new double[1], 1);
            }
            else
            {
                if (pntAre != null)
                {
                    if (Factory.Fam[feaTyp].ContainsKey(varTyp))
                    {
                        EElementFamily fam = Factory.Fam[feaTyp][varTyp];
                        int dim = pntAre.Length - 1;
                        // Cubic families use Lagrange functions over the area rows; every other
                        // family uses Gauss functions. A family missing for varTyp yields null.
                        return fam == EElementFamily.Cubic ? Lagrange.TriAre(dim, ord, pntAre, areLst) : Gauss.TriAre(dim, ord, pntAre);
                    }
                }
                else if (pntCrd != null)
                {
                    // Reached only when pntAre is null, which requires pntCrd to be null too after
                    // line 391, so this branch is not taken.
                    return Smp.GetAreaCrd(pntCrd);
                }
            }
            return null;
        }
        /// <summary>
        /// Scales prescribed / weighted variables.
        /// </summary>
        public virtual void ScaleVars(G3FENode nod, Dictionary<string, double[]> Var, IEnumerable<string> varLst, EFEDofType dofTyp,
                                      Dictionary<string, double> SclFct, EScalingAction action, 
                                      EMappingScheme mapType = EMappingScheme.Absolute,
                                      double oldSze = 1, double oldSclFct = 1){ }
        /// <summary>
        /// This method is normally executed at the end of the discretize phase, assigning d.o.f values to each
        /// leaf G3Node belonging to an G3Element, in absence of child-elements scheme.
        /// </summary>
        public virtual void FillVars(G3FENode nod, G3FEM fem, Dictionary<string, double[]> Var, Dictionary<object, double> Par, EFEDofType dofTyp, Dictionary<string, double> SclFct, double redFct, SynevanParameters info) { }
        /// <summary>
        /// Returns the maximum absolute displacement
        /// </summary>
        public virtual double MaxDisplacement(double[] u, bool noJoints = false, bool noRotations = false)
        {
            return Vec.MaxValAbs(u);
        }
        /// <summary>
        /// Sample method to form result sets for this element type.
        /// Only used by final elements.
        /// </summary>
        public virtual void FormResultSets(int dim, string dofClue, string setClue, string ctgClue,
                                           Dictionary<string, G3ResultSet> results, 
                                           Dictionary<string, CriticalValue> CriticalResults,
                                           Dictionary<string, List<G3ResultVariable>> varScl) { }
        /// <summary>
        /// Sample method to fill result sets for this element. Insert filling methods based on different
        /// element types. Used and called only for finite elements.
        /// 
        /// ComputeResultAtNodes = true
        /// Element calls itself, then calls child-elements starting from GetSubElements(). The order of which is defined.
        /// in G3FEM class. Whether or not these calls should be conducted is defined in G3FElementFactory.HasResults() 
        /// method. Add a case when a new element type has been added to the library.
        /// 
        /// ComputeResultAtSurface = false, i.e. gauss points
        /// Only the element itself is called, then calls child-elements
        /// 
        /// </summary>
        public virtual double[] FillResultSets(EG3ResultGroup resTyp, G3ResultSet resSet,
                                               int nod, double[] point,
                                               Dictionary<string, double[]> Var,
                                               Dictionary<string, int> VarKey)
        {
            // Starts as NaN so entries no sub-element fills stay recognisable; sub-elements write
            // into this shared array.
            double[] result = Vec.Init(new double[resSet.Variables.Values.Count()], double.NaN);
            // Actual results are contained in sub-elements
            foreach (var subElt in GetSubElements(true).Where(e => e.HasResults()))
                subElt.FillResultSubSets(resTyp, resSet, nod, point, Var, VarKey, result);

            return result;

        }
        /// <summary>
        /// Sub-method to fill result sets for this sub element, e.g. for a base feature. 
        /// Used and called only for finite elements.
        /// </summary>
        /// <returns>Respective computed values</returns>
        public virtual double[] FillResultSubSets(EG3ResultGroup resTyp, G3ResultSet resSet,
                                                  int nod, double[] point, Dictionary<string, double[]> Var,
                                                  Dictionary<string, int> VarKey, double[] nodVar)
        {
            return nodVar;
        }
        /// <summary>
        /// Indicates whether the Element has results.
        /// </summary>
        public virtual bool HasResults(EFEDofType dofTyp = EFEDofType.ALL)
        {
            return Factory.HasResults(dofTyp);
        }
        /// <summary>
        /// Total result magnitude
        /// </summary>
        public virtual double ResultWeight(EFEDofType dofTyp)
        {
            Type femTyp = GetType();
            return Factory.DofRes.ContainsKey(dofTyp) ? Factory.DofRes[dofTyp] : 0;
        }
        /// <summary>
        /// Indicates whether the Element generates strength reduction.
        /// </summary>
        public virtual double StrengthReductionFactor()
        {
            return 1.0;
        }
        /// <summary>
        /// Compares elements
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>int : order feature</returns>
        public int CompareTo(object obj)
        {
            G3FElement obj2 = obj as G3FElement;
            if (obj2 != null)
            {
                Type a = GetType(), b = obj2.GetType();
                // Equal types return -1, never 0, so a SortedSet keeps several elements of the
                // same type instead of dropping them as duplicates.
                return a == b ? -1 : new G3FElementTypeComparer().Compare(a, b);
            }
            else throw new InvalidCastException();
        }
        /// <summary>
        /// Returns Sub G3FElement with the specified type
        /// </summary>
        public G3FElement GetSub(Type type)
        {
            // Also matches a sub-element whose direct base type is type, but only one level up.
            return GetType() == type ? this : Sub.FirstOrDefault(e => e.GetType() == type || e.GetType().BaseType == type);
        }
        /// <summary>
        /// Writes the current element information and all sub-elements to a stream
        /// </summary>
        public void Write(StreamWriter stream)
        {
            var str = Write(stream, false);
            str += string.Format(", Mat: " + (Mat != null ? Mat.Name : "None"));
            stream.WriteLine(str);
            foreach (var s in GetSubElements().Where(e => e != null)) s.Write(stream);
        }
        /// <summary>
        /// Computes element node IDs based on elements areas.
        /// The node is considered part of the element if the area is not zero in the
        /// desired direction.
        /// </summary>
        /// <param name="are">The areas</param>
        public List<int> GetNodes(DSimplex smp, List<double[]> are, EFEDofType dof, List<int> areFxd = null)
        {
            // A single-node d.o.f. type always maps to local node 0.
            if (Nod.ContainsKey(dof) && Nod[dof].Length == 1) return new List<int>() {0};

            List<int> nodes = new List<int>();
            // Only a simplex no larger than this element's own is handled; otherwise the list is
            // empty.
            if (smp.Nod.Length <= Smp.Nod.Length)
            {
                if (areFxd == null)
                {
                    areFxd = new List<int>();
                    // How many zeros we are dealing with
                    // For all areas
                    for (int i = 0; i < Smp.Nod.Length; i++)
                    {
                        // Area indices for this element's simplex nodes absent from smp; a node
                        // lies on smp when those area coordinates are zero.
                        if (!smp.Nod.Contains(Smp.Nod[i]))
                            areFxd.Add(i);
                    }
                }
                // Loop for all areas
                for (int i = 0; i < are.Count; i++)
                {
                    bool matches = true;
                    // Check all requested zeros for a match
                    for (int j = 0; j < areFxd.Count; j++)
                    {
                        // Tolerance 1e-10: e.g. for a triangle edge missing node 2, rows with
                        // are[i][2] = 0 are kept.
                        if (Math.Abs(are[i][areFxd[j]]) > 1e-10)
                        {
                            matches = false;
                            break;
                        }
                    }
                    if (matches) nodes.Add(i);
                }
            }
            return nodes;
        }

        public IEnumerable<G3FElement> GetSubElements(bool inclusive = false)
        {
            // Ordered by CompareTo, i.e. by element type order.
            SortedSet<G3FElement> ret = new SortedSet<G3FElement>();
            if (inclusive) ret.Add(this);
            ret.UnionWith(Sub);
            return ret;
        }
        /// <summary>
        /// Method to filter nodes with a given shape function on a set of areas.
        /// </summary>
        public void FilterNodes(EFEDofType dofTyp, List<int[]> areIdx, int option)
        {
            var are = Factory.Are[Fea.GetType()][dofTyp];
            if (are.Count > 0)
            {
                int dim = are[0].Length;
                // idx is not used below.
                int[] idx = Enumerable.Range(0, dim).ToArray<int>();
                List<int[]> areIncl = new List<int[]>(), areExcl = new List<int[]>();
                foreach (var ar in areIdx.Where(s => s != null))
                {
                    // Collect areas that we are keen to find node(s) for
                    int[] _ar = null;
                    // Collect the other areas that are not to be found,
                    areIncl.Add(ar);
                    // Each included index set is paired with its complement in [0, dim).
                    areExcl.Add(Calc.ExcludeIndex(ar, dim, ref _ar));
                }
                // Collect option
                var op = Vec.Init(new int[are.Count], 1);
                if (areIncl != null && areExcl != null)
                {
                    for (int i = 0; i < Math.Min(areIncl.Count, areExcl.Count); i++)
                    {
                        for (int j = 0; j < are.Count; j++)
                        {
                            // A node is marked -1 when its area coordinates on the included
                            // indices sum to 1 and are zero elsewhere, i.e. it lies on that face;
                            // others stay 1.
                            if (Math.Abs(areIncl[i].Sum(k => are[j][k]) - 1) < 1E-12 && areExcl[i].All(k => Math.Abs(are[j][k]) < 1E-12))
                                op[j] = -1;
                        }
                    }
                }
                for (int i = 0; i < are.Count; i++)
                    if (op[i] == option)
                        (Nod[dofTyp][i] as G3FENode).ID = -1;
            }
        }
        /// <summary>
        /// Based on the shape function values given by shp this method returns the interpolated node value
        /// </summary>
        public double[] GetOwnValue(double[] var, EFEDofType varTyp, double[] shp, int numVar = -1)
        {
            // Assume did not come from a coupling element
            if (var == null) return null;

            // Local
            G3FEM fem = Factory.Fem;
            Type femTyp = GetType();
            // With numVar = -1 the width comes from the material and values are read from the
            // node's Str offset; otherwise the offset is ID * numVar.
            int n = numVar == -1 ? Mat.Dof[femTyp][varTyp].Count : numVar;
            double[] ret = new double[n];
            int cnt = shp.Length;
            double sum = 0;
            var nodLst = Nod[varTyp];

            // Compute
            for (int i = 0; i < Math.Min(shp.Length, nodLst.Count()); i++)
            {
                FENode feaNod = nodLst[i];
                if (feaNod.ID >= 0)
                {
                    int k = numVar == -1 ? feaNod.Str : feaNod.ID * numVar;
                    for (int j = 0; j < n; j++) ret[j] += var[k + j] * shp[i];
                    sum += shp[i];
                }
            }
            // Divides by the weight sum of nodes actually used, so skipped nodes do not shrink the
            // result; a sum within 1e-8 of zero leaves the weighted total undivided.
            return Math.Abs(sum) > 1e-8 ?  ret.Divide(sum) : ret;
        }


        public double[] GetOwnValue(double[] var, EFEDofType varTyp, double[] pntAre = null, 
                                    double[] pntCrd = null, int numVar = -1)
        {
            // Assume did not come from a coupling element
            if (var == null) return null;

            // Compute area if null
            if (pntAre == null && pntCrd != null) pntAre = Smp.GetAreaCrd(pntCrd);

            if (pntAre != null)
            {
                // Local
                G3FEM fem = Factory.Fem;
                Type feaTyp = Fea.GetType();
                Type femTyp = GetType();
                int n = numVar == -1 ? Mat.Dof[femTyp][varTyp].Count : numVar;
                double[] ret = new double[n];
                int cnt = pntAre.Length;
                double[,] Amat = new double[cnt, cnt];
                var Are = Factory.Are[feaTyp][varTyp];
                int[] idx = Vec.Init(new int[cnt], -1);
                var nodLst = Nod[varTyp];

                // Compute
                for (int i = 0; i < cnt; i++)
                {
                    // Find the node ID that corresponds to row i in are
                    double max = double.MinValue;
                    // Per area column i picks a not-yet-used node row; the comparison uses the raw
                    // value while max stores its absolute value.
                    for (int j = 0; j < Are.Count; j++)
                    {
                        if (Are[j][i] > max && idx.All(a => a != j))
                        {
                            idx[i] = j; max = Math.Abs(Are[j][i]);
                        };
                    }
                    if (idx[i] == -1) throw new Exception("Couldn't find proper index in GetOwnValue");
                    // Build matrix
                    for (int j = 0; j < cnt; j++) Amat[i, j] = Are[idx[i]][j];
                }

                // Compute
                int[] ids = null;
                double d = 1;
                double[] B = new double[cnt];
                int cols = 0;
                // Solves for the coefficients that reproduce the node values at the chosen rows,
                // then evaluates them at pntAre.
                if (Amat.LUdcmp(ref ids, ref d))
                {
                    for (int i = 0; i < n; i++)
                    {
                        cols = 0;
                        B.Init();
                        for (int j = 0; j < cnt; j++)
                        {
                            FENode feaNod = nodLst[idx[j]];
                            if (feaNod.ID >= 0)
                            {
                                // Nodes with negative ID leave a zero in B.
                                B[j] = var[feaNod.Str + i];
                                cols++;
                            }
                        }
                        Amat.LUbksb(ids, B);
                        ret[i] = B.DotProduct(pntAre);
                    }
                    // Scales up by cnt / cols to offset zeroed nodes, e.g. 3 rows with 2 used
                    // gives factor 1.5.
                    return cols > 0 ? ret.Multiply(1.0 * cnt / cols) : ret;
                }
                else
                {
                    throw new Exception("Matrix in GetOwnValue is singular");
                }
            }
            return null;
        }
        /// <summary>
        /// G3FElement: This method is the first step in the 'back-projecting' rutine
        /// It evaluates model variables for a given area-point , within the simplex.
        /// It takes the node variables that generates the input vector 'Var'. This will
        /// normally go back to the constitutive parameters
        /// </summary>
        public Dictionary<string, double[]> GetVarValue(Dictionary<string, double[]> Var,
                                                        IEnumerable<string> nmeLst,
                                                        int numVar, Type feaTyp,
                                                        EFEDofType varTyp,
                                                        double[] pntAre = null, double[] pntCrd = null,
                                                        Dictionary<string, double[]> pntVar = null)
        {
            if (Var != null && Nod.ContainsKey(varTyp) )
            {
                // Collect shape function values for pntcrd
                double[] shp = GetShp(varTyp, pntAre, pntCrd);
                if (shp != null)
                {
                    if (pntVar == null) pntVar = new Dictionary<string, double[]>();
                    // Interpolate actual value from shp fct for all names given in namelist (nmeLst)
                    foreach (string nme in nmeLst)
                    {
                        if (Var.ContainsKey(nme))
                        {
                            if (!pntVar.ContainsKey(nme)) pntVar[nme] = new double[numVar];
                            pntVar[nme].Init();
                            // Plain shape-weighted sum; unlike GetOwnValue, nodes with negative ID
                            // are not skipped and no renormalising is done.
                            for (int j = 0; j < Nod[varTyp].Length; j++)
                            {
                                int m = Nod[varTyp][j].Str;
                                for (int n = 0; n < numVar; n++)
                                    pntVar[nme][n] += Var[nme][m + n] * shp[j];
                            }
                        }
                    }
                    return pntVar;
                }
            }
            return null;
        }

        /// <summary>
        /// Same as previous method but without the keywording
        /// </summary>
        public double[] GetVarValue(double[] var, EFEDofType varTyp,
                                    double[] pntAre = null, double[] pntCrd = null,
                                    double[] pntVar = null, int numVar = -1)
        {
            if (var != null && Nod.ContainsKey(varTyp))
            {
                // Collect shape function values for pntcrd
                double[] shp = GetShp(varTyp, pntAre, pntCrd);
                if (shp != null && Nod.ContainsKey(varTyp))
                {
                    // Gauss area points do not produce area functions < 0
                    if (!double.IsInfinity(shp.Sum()))
                    {
                        pntVar = GetOwnValue(var, varTyp, shp, numVar);
                    }
                    else
                    {
                        pntVar = GetOwnValue(var, varTyp, pntAre, pntCrd, numVar);
                    }
                }
                return pntVar;
            }
            return null;
        }
        /// <summary>
        /// Returns the d.o.f indices of the element nodes located at <paramref name="pntCrd"/>
        /// </summary>
        public IEnumerable<int> CheckRedundant(EFEDofType dofTyp, int numDof, double[] pntCrd)
        {
            List<int> ids = new List<int>();
            if (Nod.ContainsKey(dofTyp))
            {
                // Coordinate tolerance 1e-8; each matching node contributes numDof consecutive
                // indices from its Str offset.
                foreach (var node in Nod[dofTyp].Where(n => Vec.Equal((n as G3FENode).Crd, pntCrd, 1e-8)))
                    ids.AddRange(Enumerable.Range(node.Str, numDof));
            }
            return ids;
        }
        /// <summary>
        /// Orientation of a node with respect to the given axes. By default 1.
        /// </summary>
        public virtual double Orientation(FENode node, EFEDofType dofTyp, double[][] axes)
        {
            return 1.0;
        }
        /// <summary>
        /// Collects the weighted parameters of a node, e.g. its coordinates for "X"
        /// </summary>
        public virtual Dictionary<string, object> GetWeightedPar(int dim, G3FENode nod, Type femTyp, Dictionary<string, int> vars,
                                                                 Dictionary<string, double[]> Var, Dictionary<string, object> nodWghVar)
        {
            foreach (string key in vars.Keys)
            {
                int num = vars[key];
                double[] val = new double[num];
                switch (key)
                {
                    // "X" copies the first num node coordinates; other keys are left out of
                    // nodWghVar.
                    case "X":
                        for (int i = 0; i < num; i++) val[i] = nod.Crd[i];
                        break;
                    default:
                        continue;
                }
                nodWghVar[key] = val;
            }
            return nodWghVar;
        }
    }
}
