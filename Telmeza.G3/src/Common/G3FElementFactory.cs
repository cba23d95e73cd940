using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Parameters;
using SolviVia.Model;
using SolviVia.Model.Results;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmeza.G3.Common
{
    /// <summary>
    /// Definition of finite element factory
    /// </summary>
    public abstract partial class G3FElementFactory
    {
        #region Fields
        /// <summary>
        /// The finite element model
        /// </summary>
        public G3FEM Fem;

        /// <summary>
        /// The element type
        /// </summary>
        public Type femTyp;

        /// <summary>
        /// The parent factory
        /// </summary>
        public G3FElementFactory Parent;

        /// <summary>
        /// Dictionary of the types of elements
        /// </summary>
        public Dictionary<string, Type> subTypes;

        /// <summary>
        /// An additional factor that can be applied at vertex locations
        /// </summary>
        public double vertexFactor = 1.0;

        /// <summary>
        /// Dictionary for resolutions per dof
        /// </summary>
        public Dictionary<EFEDofType, double> DofRes;

        /// <summary>
        /// Dictionary for dof types per finite element type
        /// </summary>
        public Dictionary<Type, List<EFEDofType>> DofTyp;

        /// <summary>
        /// Dictionary for dofs per dof type
        /// </summary>
        public Dictionary<EFEDofType, Dictionary<EFEDof, int>> Dof;

        /// <summary>
        /// Dictionary for dof indices per dof type per element type
        /// </summary>
        public Dictionary<Type, Dictionary<EFEDofType, List<double[]>>> Are;

        /// <summary>
        /// Dictionary for orders per dof type per element type
        /// </summary>
        public Dictionary<Type, Dictionary<EFEDofType, int>> Ord;

        /// <summary>
        /// Dictionary for element families per dof type per element type
        /// </summary>
        public Dictionary<Type, Dictionary<EFEDofType, EElementFamily>> Fam;

        /// <summary>
        /// The global inverse of the strength weighting matrix
        /// </summary>
        public double[] G;

        /// <summary>
        /// Transformation matrix from general to local global dofs
        /// </summary>
        public Sparse T, TD, TO;

        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="G3FElementFactory" /> class.
        /// </summary>
        /// <param name="fem">The finite element model</param>
        /// <param name="femTyp">The finite element model type</param>
        /// <param name="subTypes">The available finite element types</param>
        public G3FElementFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes)
        {
            // Save input parameters
            this.Fem = fem;
            this.femTyp = femTyp;
            this.subTypes = subTypes;

            // Initialize dictionaries
            DofTyp = new Dictionary<Type, List<EFEDofType>>();
            Dof = new Dictionary<EFEDofType, Dictionary<EFEDof, int>>();
            Are = new Dictionary<Type, Dictionary<EFEDofType, List<double[]>>>();
            Ord = new Dictionary<Type, Dictionary<EFEDofType, int>>();
            Fam = new Dictionary<Type, Dictionary<EFEDofType, EElementFamily>>();
            DofRes = new Dictionary<EFEDofType, double>();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Initializes the specified feature.
        /// </summary>
        /// <param name="feature">The feature</param>
        /// <param name="supTyp">The super type</param>
        public virtual void Initialize(G3Feature feature, Type supTyp = null)
        {
            // Set the parent
            if (Parent == null) Parent = supTyp != null ? Fem.Factory[supTyp] : this;
            
            // Set the element dictionaries
            SetElementDictionary(feature, supTyp ?? femTyp);
        }

        /// <summary>
        /// Gets the dof types.
        /// </summary>
        /// <param name="femDofTypes">The finite element dof types</param>
        /// <param name="feaTyp">The type of the fea.</param>
        /// <param name="substance">if set to <c>true</c> [substance].</param>
        /// <param name="maintype">if set to <c>true</c> [maintype].</param>
        /// <returns></returns>
        public virtual List<EFEDofType> GetDofTypes(List<EFEDofType> femDofTypes, Type feaTyp, bool substance, bool maintype)
        {
            return null;
        }

        /// <summary>
        /// Gets the dofs.
        /// </summary>
        /// <param name="dofTyp">The dof type</param>
        /// <returns></returns>
        public virtual Dictionary<EFEDof, int> GetDof(EFEDofType dofTyp)
        {
            return null;
        }

        /// <summary>
        /// Gets whether the element is continuous.
        /// </summary>
        /// <param name="dofTyp">The dof type.</param>
        /// <param name="feaTyp">The type of the fea.</param>
        /// <returns></returns>
        public virtual bool GetContinuity(EFEDofType dofTyp, Type feaTyp)
        {
            return false;
        }

        /// <summary>
        /// Sets areas, i.e. area coordinates at which the dofs are defined
        /// </summary>
        /// <param name="dofTyp">The dof type</param>
        /// <param name="lvl">The level</param>
        /// <param name="feaTyp">The element type</param>
        /// <param name="femTyp">The finite element model type</param>
        /// <param name="info">The parameters</param>
        /// <param name="substance">if set to <c>true</c> [substance].</param>
        /// <returns></returns>
        public virtual void SetAreaCrd(EFEDofType dofTyp, int lvl, Type feaTyp, Type femTyp,
            SynevanParameters info, bool substance)
        {
            return;
        }

        /// <summary>
        /// Sets the equilibrium coefficients.
        /// </summary>
        /// <param name="lvl">The level</param>
        /// <param name="feature">The feature</param>
        /// <param name="femTyp">The finite element model type</param>
        /// <param name="info">The parameters</param>
        public virtual void SetEquilibriumCoefficients(int lvl, G3Feature feature, Type femTyp, SynevanParameters info)
        {
            return;
        }

        /// <summary>
        /// Creates a substance element.
        /// </summary>
        /// <param name="smp">The simplex</param>
        /// <param name="feature">The feature</param>
        /// <returns></returns>
        public virtual G3FElement CreateSubstanceElement(DSimplex smp, G3Feature feature)
        {
            return null;
        }

        /// <summary>
        /// Creates an application element.
        /// </summary>
        /// <param name="smp">The simple</param>
        /// <param name="feature">The feature</param>
        /// <param name="sup">The substance element</param>
        /// <returns></returns>
        public virtual G3FElement CreateApplicationElement(DSimplex smp, G3Feature feature, G3FElement sup)
        {
            return null;
        }

        /// <summary>
        /// Forms the global coefficient matrices corresponding to the equilibrium conditions.
        /// </summary>
        /// <param name="eltLst">The element list</param>
        /// <param name="C">The return coefficient matrix</param>
        /// <param name="CT">The temporary general coefficient matrix</param>
        /// <param name="STC">The temporary residual vector</param>
        /// <param name="SclFct">The scaling factor dictionary</param>
        /// <param name="Par">The parameter dictionary</param>
        /// <param name="Var">The variable dictionary</param>
        /// <param name="nodDmp">The damping properties at the nodes</param>
        /// <param name="info">The options</param>
        public virtual void FormC(IEnumerable<G3FElement> eltLst, CoordList C, CoordList CT, CoordList STC, 
            Dictionary<string, double> SclFct, Dictionary<object, double> Par, Dictionary<string, double[]> Var,
            Dictionary<Fem.FENode, Dictionary<string, double[]>> nodDmp, SynevanParameters info)
        {
            // First element, level and dof type to increase reusability
            G3FElement elt = eltLst.First();
            int lvl = elt.Dom.Lvl;
            EFEDofType dofSts = EFEDofType.StsMech;

            // Initialize
            double[] crd = null;
            // The work objects are built once from the first element and then reused for every
            // element in the list. All elements must therefore share the level, feature type and
            // sub-element types of the first one, or the type lookup fails or uses the wrong
            // quadrature.
            Dictionary<Type, G3FEQuad_Work> qdWrk = GetQuadWork(elt, dofSts); // containing quadrature work per element type
            // The default is Yes when the option is absent, so inversion is on unless it is
            // switched off.
            bool lumpedHessian = info.GetValue("UseStiffness", EYesNo.Yes) == EYesNo.Yes;
            // The default is false when the option is absent.
            bool lumpedMass = info.GetValue("Cholesky", false);

            // Loop the elements of the list
            foreach (G3FElement sup in eltLst)
            {
                // Loop the elements of the element, excluding the substance element
                foreach (G3FElement sub in sup.GetSubElements(true).Where(s => s.Nod.ContainsKey(dofSts)))
                {
                    // Get local work spaces
                    G3FEQuad_Work wrk = qdWrk[sub.GetType()];
                    double[,] A = wrk.CA;
                    double[,] B = wrk.CB;
                    double[,] U = wrk.CC;
                    double[,] HU = wrk.CD;
                    double[,] MU = wrk.CE;
                    double[] eps = wrk.E;
                    List<double[]> intPnt = wrk.intPnt;
                    double[] intWgh = wrk.intWgh;
                    Dictionary<double[], Dictionary<int, double>> shpDof = wrk.shpDof;

                    // Internal work
                    int numSts = A.GetLength(0);
                    // Starts at the lowest node offset, the start index of this sub-element's
                    // block, whether or not CT is given, and is used as the block offset for C
                    // below.
                    int dofNeg = sub.Nod[dofSts].Min(n => n.Str);
                    if (CT != null)
                    {
                        // Generalized coefficient matrices
                        Dense.Init(MU, 0);
                        for (int j = 0; j < sub.Nod[dofSts].Length; j++)
                        {
                            G3FENode nod = (G3FENode)sub.Nod[dofSts][j];
                            int str = nod.Str;
                            // The material matrix is evaluated at the node's own coordinates with
                            // that node's damping entry. nodDmp must therefore hold every node of
                            // the sub-element, or the lookup throws.
                            A = sub.Mat.FormC(lvl, nod, sub, Par, Var, nod.Crd, nodDmp[nod], A, lumpedHessian);
                            // The nodal matrix sits on the diagonal at the node's start index.
                            // Entries below 1e-64 in magnitude are dropped.
                            CT.Add(A, str, str, 1e-64, 1.0, false, false);

                            // LHS global vector
                            STC.Add(eps, str, str, 1e-16, 0, false);
                        }
                    }

                    // External work
                    if (C != null)
                    {
                        // Loop the integration points
                        Dense.Init(HU, 0);
                        for (int k = 0; k < intWgh.Length; k++)
                        {
                            // Multiply with Jacobian determinant and integration weight
                            crd = Dense.MatMul(sub.Crd, intPnt[k], ref crd, 0, -1, true);
                            // The material matrix at this point is scaled by the integration
                            // weight and by the simplex size, so summing over k approximates the
                            // integral over the element.
                            A = Dense.Multiply(sub.Mat.FormC(lvl, null, sub, Par, Var, crd, null, A, false), intWgh[k] * sub.Smp.Sze);
                            for (int i = 0; i < sub.Nod[dofSts].Length; i++)
                            {
                                double shpeval = shpDof[intPnt[k]][i];
                                // Shape values at or below 1e-12 in magnitude are skipped, because
                                // their contribution is negligible and skipping them saves the
                                // copy and multiply.
                                if (Math.Abs(shpeval) > 1e-12)
                                {
                                    // Only evaluate if term is nonzero
                                    B = Dense.Multiply(Dense.CopyTo(A, ref B, 0, -1, 0, -1, false), shpeval);
                                    for (int j = 0; j < sub.Nod[dofSts].Length; j++)
                                    {
                                        double shpevalj = shpDof[intPnt[k]][j];
                                        if (Math.Abs(shpevalj) > 1e-12)
                                        {
                                            // Only evaluate if term is nonzero
                                            U = Dense.Multiply(Dense.CopyTo(B, ref U, 0, -1, 0, -1, false), shpevalj);
                                            // Block (i, j) of HU holds the coupling of node i with
                                            // node j, sized numSts square. With 3 nodes and numSts
                                            // 6, block (1, 2) starts at row 6 and column 12 of an
                                            // 18 by 18 matrix.
                                            Dense.Add(HU, U, i * numSts, j * numSts, 1e-64, false);
                                        }
                                    }
                                }
                            }
                        }

                        // Apply damping matrix
                        HU = lumpedHessian ? Dense.Invert(HU, false, false ) : HU;
                        HU = lumpedMass ? Dense.Cholesky(HU, true, false, false) : HU;
                        // HU is added as one block at dofNeg. This assumes the sub-element's nodal
                        // dofs are contiguous from the smallest node offset, with node i at dofNeg
                        // + i * numSts.
                        C.Add(HU, dofNeg, dofNeg, 1e-64, 1D, false, false);
                    }
                }
            }
        }

        /// <summary>
        /// Integrates a vector
        /// </summary>
        /// <param name="eltLst">The element list</param>
        /// <param name="dofTyp">The dof type</param>
        /// <param name="V">The vector to be integrated</param>
        /// <param name="IV">The integrated values of V</param>
        public virtual void IntegrateVector(IEnumerable<G3FElement> eltLst, EFEDofType dofTyp, double[] V, Dictionary<int, double> IV)
        {
            // Initialize
            double[] crd = null;
            // The same rule applies here: the quadrature work comes from the first element only,
            // and an empty list throws.
            Dictionary<Type, G3FEQuad_Work> qdWrk = GetQuadWork(eltLst.First(), dofTyp);
            foreach (G3FElement sup in eltLst)
            {
                // Loop the elements of the element, excluding the substance element
                foreach (G3FElement sub in sup.GetSubElements(true).Where(s => s.Nod.ContainsKey(dofTyp)))
                {
                    // Initialize
                    Type feaTyp = sub.GetType();
                    G3FEQuad_Work wrk = qdWrk[feaTyp];
                    List<double[]> intPnt = wrk.intPnt;
                    double[] intWgh = wrk.intWgh;
                    Dictionary<double[], Dictionary<int, double>> shpDof = wrk.shpDof;
                    // dofNod is the number of dofs per node for this dof type. It sets the slice
                    // length of V read for each node.
                    Dictionary<EFEDof, int> ddf = sub.Mat.Dof[feaTyp][dofTyp];
                    int dofNod = ddf.Count;
                    double[] vEle = new double[dofNod];
                    double[] vIp = new double[dofNod];

                    // Loop the integration points
                    for (int k = 0; k < intWgh.Length; k++)
                    {
                        // Multiply with Jacobian determinant and integration weight
                        crd = Dense.MatMul(sub.Crd, intPnt[k], ref crd, 0, -1, true);
                        for (int i = 0; i < sub.Nod[dofTyp].Length; i++)
                        {
                            int str = sub.Nod[dofTyp][i].Str;
                            // The weight and the simplex size are folded into shape value i once
                            // per point, so only the j factor is applied inside the inner loop.
                            double shpeval = shpDof[intPnt[k]][i] * intWgh[k] * sub.Smp.Sze;
                            if (Math.Abs(shpeval) > 1e-12)
                            {
                                // Only evaluate if term is nonzero
                                for (int j = 0; j < sub.Nod[dofTyp].Length; j++)
                                {
                                    int col = sub.Nod[dofTyp][j].Str;
                                    // This copies the dofNod entries of V that start at node j's
                                    // offset into vEle. Every node offset plus dofNod must lie
                                    // within V.
                                    vEle = Vec.CopyTo(V, vEle, col, col + dofNod, -col, 0, 1);
                                    double shpevalj = shpDof[intPnt[k]][j];
                                    // The product N_i N_j w |T| V_j is accumulated into IV at node
                                    // i's offset. This is a consistent-mass style product, and
                                    // values below 1e-16 are dropped.
                                    if (Math.Abs(shpevalj) > 1e-12) Vec.Add(IV, Vec.Multiply(vEle, shpeval * shpevalj, vIp), str, 1e-16, false, 1D);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the quadrature work.
        /// </summary>
        /// <param name="elt">The element</param>
        /// <param name="dofTyp">The dof type</param>
        /// <returns></returns>
        public virtual Dictionary<Type, G3FEQuad_Work> GetQuadWork(G3FElement elt, EFEDofType dofTyp)
        {
            int lvl = elt.Dom.Lvl;
            Type feaTyp = elt.Fea.GetType();
            Dictionary<Type, G3FEQuad_Work> qdWrk = new Dictionary<Type, G3FEQuad_Work>();
            // The cached Lagrange shape tables are cleared before the work objects are rebuilt.
            // Tables cached for an earlier call are therefore not reused here.
            Lagrange.LclShp.Clear();
            foreach (G3FElement sub in elt.GetSubElements(true).Where(s => s.Nod.ContainsKey(dofTyp)))
            {
                Type feaTypSub = sub.GetType();
                // Order and family are looked up by the parent feature type, not by the
                // sub-element type. Each sub-factory must have entries for the feature type and
                // the dof type.
                int ordDof = sub.Factory.Ord[feaTyp][dofTyp];
                double vtxFct = sub.Factory.vertexFactor;
                var famDof = sub.Factory.Fam[feaTyp][dofTyp];
                G3Material mat = sub.Mat;
                var dofDct = mat.Dof[feaTypSub][dofTyp];
                int dofNod = dofDct.Count;
                // With 3 nodes and 6 dofs per node, dofElt is 18, which sizes the element-level
                // matrices CD and CE.
                int dofElt = dofNod * sub.Nod[dofTyp].Length;
                // If two sub-elements share a type, the later one replaces the earlier entry.
                qdWrk[feaTypSub] = new G3FEQuad_Work(lvl, dofNod, dofElt, ordDof, famDof, vtxFct);
            }
            return qdWrk;
        }

        /// <summary>
        /// Gets the equilibrium work.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="elt">The element</param>
        /// <param name="subElt">The sub element</param>
        /// <returns></returns>
        public virtual Dictionary<Type, T> GetEquilibriumWork<T>(G3FElement elt, G3FElement subElt = null)
        {
            G3FEM fem = elt.Factory.Fem;
            int dim = fem.Mesh.Dim;
            int lvl = elt.Dom.Lvl;
            Type feaTyp = elt.Fea.GetType();
            Type eltTyp = elt.GetType();
            Dictionary<Type, T> locWrk = new Dictionary<Type, T>();
            const EFEDofType dofSts = EFEDofType.StsMech;
            foreach (G3FElement sub in subElt == null ? elt.GetSubElements(true) : new List<G3FElement>() { subElt })
            {
                // Set the arguments
                Type eltTypSub = sub.GetType();
                // When the sub-factory has no stress dofs, the counts fall back to the owning
                // element's factory.
                int numSts = sub.Factory.Dof.ContainsKey(dofSts) ? sub.Factory.Dof[dofSts].Count : elt.Factory.Dof[dofSts].Count;
                int numVel = sub.Factory.Are[feaTyp].ContainsKey(dofSts) ? sub.Factory.Are[feaTyp][dofSts].Count : elt.Factory.Are[feaTyp][dofSts].Count;

                // Create the object
                locWrk[eltTypSub] = (T)Activator.CreateInstance(typeof(T), lvl, dim, numSts, numVel);
            }
            return locWrk;
        }

        /// <summary>
        /// Gets the application work.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="elt">The element</param>
        /// <returns></returns>
        public virtual Dictionary<Type, T> GetApplicationWork<T>(G3FElement elt)
        {
            G3FEM fem = elt.Factory.Fem;
            int dim = fem.Mesh.Dim;
            int lvl = elt.Dom.Lvl;
            Type feaTyp = elt.Fea.GetType();
            Type eltTyp = elt.GetType();
            Dictionary<Type, T> locWrk = new Dictionary<Type, T>();
            const EFEDofType dofVel = EFEDofType.Velocity;
            const EFEDofType dofGem = EFEDofType.Gems;
            // The cached Lagrange shape tables are cleared before they are rebuilt, as in
            // GetQuadWork.
            Lagrange.LclShp.Clear();
            foreach (G3FElement sub in elt.GetSubElements(true))
            {
                // Set the arguments
                Type eltTypSub = sub.GetType();
                // Each order and area list comes from the sub-factory if it defines that dof type,
                // and from the element's factory otherwise.
                int ordGem = sub.Factory.Ord[feaTyp].ContainsKey(dofGem) ? sub.Factory.Ord[feaTyp][dofGem] : elt.Factory.Ord[feaTyp][dofGem];
                int ordVel = sub.Factory.Ord[feaTyp].ContainsKey(dofVel) ? sub.Factory.Ord[feaTyp][dofVel] : elt.Factory.Ord[feaTyp][dofVel];
                List<double[]> areGem = sub.Factory.Are[feaTyp].ContainsKey(dofGem) ? sub.Factory.Are[feaTyp][dofGem] : elt.Factory.Are[feaTyp][dofGem];
                List<double[]> areVel = sub.Factory.Are[feaTyp].ContainsKey(dofVel) ? sub.Factory.Are[feaTyp][dofVel] : elt.Factory.Are[feaTyp][dofVel];

                // Create the object
                locWrk[eltTypSub] = (T)Activator.CreateInstance(typeof(T), lvl, ordGem, ordVel, areGem, areVel);
            }
            return locWrk;
        }

        /// <summary>
        /// Determines whether the factory has results for the specified dof.
        /// </summary>
        /// <param name="dofTyp">The dof type</param>
        /// <returns>
        ///   <c>true</c> if there are results for the specified dof
        /// </returns>
        public virtual bool HasResults(EFEDofType dofTyp)
        {
            // For Gems, results exist if any dof type has a positive resolution. For any other dof
            // type, only that type's own entry counts.
            if (dofTyp == EFEDofType.Gems) return DofRes.Values.Any(v => v > 0);
            return DofRes.ContainsKey(dofTyp) && DofRes[dofTyp] > 0;
        }

        /// <summary>
        /// Returns the mapping dictionary.
        /// </summary>
        /// <returns>Dictionary(EFEDofType, string[])</returns>
        public virtual Dictionary<EFEDofType, List<string[]>> GetMapDictionary(G3StageResults results)
        {
            return null;
        }

        /// <summary>
        /// Clean up here.
        /// </summary>
        public virtual void Dispose()
        {
            // Just clean up
        }
        #endregion
    }

    /// <summary>
    /// Definition of element quadrature work
    /// </summary>
    public class G3FEQuad_Work
    {
        #region Fields
        /// <summary>
        /// The matrices to hold the local system
        /// </summary>
        internal double[,] CA, CB, CC, CD, CE;

        /// <summary>
        /// The local vector
        /// </summary>
        internal double[] E, F;

        /// <summary>
        /// Integration weights list for Hessian
        /// </summary>
        internal double[] intWgh;

        /// <summary>
        /// Integration areas list for Hessian and shape functions
        /// </summary>
        internal List<double[]> intPnt;

        /// <summary>
        /// The local shape functions
        /// </summary>
        internal Dictionary<double[], Dictionary<int, double>> shpDof;
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="G3FEQuad_Work" /> class.
        /// </summary>
        /// <param name="lvl">The level</param>
        /// <param name="dofNod">The number of node dofs</param>
        /// <param name="dofElt">The number of element dofs</param>
        /// <param name="ordDof">The order of the dof type</param>
        /// <param name="famDof">The element family of the dof type</param>
        /// <param name="vtxFct">The vertex factor</param>
        public G3FEQuad_Work(int lvl, int dofNod, int dofElt, int ordDof, EElementFamily famDof, double vtxFct)
        {
            // Create working arrays
            CA = new double[dofNod, dofNod];
            CB = new double[dofNod, dofNod];
            CC = new double[dofNod, dofNod];
            CD = new double[dofElt, dofElt];
            CE = new double[dofElt, dofElt];
            // All entries start at one, so this vector acts as a unit nodal vector in FormC.
            E = Vec.Init(new double[dofNod], 1.0);
            F = new double[dofNod];

            // Get the level dependent parameters
            int intOrd = famDof == EElementFamily.lagrange ? 2 * ordDof : Gauss.IntegrationOrderFromPolynomial(lvl, Math.Abs(ordDof)); // Get the integration points
            intPnt = Gauss.GetAreaCrd(lvl, intOrd, -1); // The integration points
            intWgh = Integration.GetGaussWeights(lvl, intOrd, -1); // The integration weights
            // The shape tables are shared static caches keyed by level and order, or by level and
            // vertex factor. shpDof holds a reference into that cache, so a later Clear empties
            // the cache but not the table already taken.
            if (famDof == EElementFamily.lagrange)
            {
                // Get lagrange shape functions
                Lagrange.AddLclShp(lvl, ordDof, intPnt, null);
                // shpDof is keyed by the intPnt arrays themselves, so lookups must use these same
                // point instances, since array keys compare by reference.
                shpDof = Lagrange.LclShp[lvl][ordDof];
            }
            else if (ordDof > 0)
            {
                // Get buble shape functions
                Gauss.AddLclShp(lvl, ordDof, intPnt);
                shpDof = Gauss.LclShp[lvl][ordDof];
            }
            else // ordDof == 0
            {
                // Get vertex shape functions
                Gauss.AddLclShp(lvl, vtxFct, intPnt);
                shpDof = Gauss.LclShp[lvl][vtxFct];
            }
        }
        #endregion
    }

    /// <summary>
    /// Definition of equilibrium work
    /// </summary>
    public class G3FEEquilibrium_Work
    {
        #region Fields
        /// <summary>
        /// The coefficient matrix
        /// </summary>
        internal double[,] BN, BM;

        /// <summary>
        /// The residual vector
        /// </summary>
        internal double[] RN;

        /// <summary>
        /// The polynomial of deg dim - 1 in the domain
        /// </summary>
        internal double[][,] PT;

        /// <summary>
        /// The number of statical variables
        /// </summary>
        internal int numSts;
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="G3FEEquilibrium_Work" /> class.
        /// </summary>
        /// <param name="numVel">The number of velocity dofs</param>
        /// <param name="nmbSts">The number of statical dofs</param>
        /// <param name="nodSts">The number of statical dofs in nodes</param>
        public G3FEEquilibrium_Work(int numVel, int nmbSts, int nodSts)
        {
            // Create working arrays
            this.numSts = nmbSts;
            // numVel sets the rows and numSts sets the columns. nodSts is not used.
            BN = new double[numVel, numSts];
            BM = new double[numVel, numSts];
            RN = new double[numVel];
        }
        #endregion
    }

    /// <summary>
    /// Definition of element application work
    /// </summary>
    public class G3FEApplication_Work
    {
        #region Fields
        /// <summary>
        /// The integrations weights with centroidal bubble in simplex
        /// </summary>
        internal double[][] pntWgh;

        /// <summary>
        /// Integration weights list for Bubble
        /// </summary>
        internal double[] intWgh;

        /// <summary>
        /// Integration areas list for Bubble and shape functions
        /// </summary>
        internal List<double[]> intPnt;

        /// <summary>
        /// The local shape functions
        /// </summary>
        internal Dictionary<double[], Dictionary<int, double>> shpVel;
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="G3FEApplication_Work" /> class.
        /// </summary>
        /// <param name="lvl">The level</param>
        /// <param name="ordGem">The order of gammas</param>
        /// <param name="ordVel">The order of velocities</param>
        /// <param name="areGem">The areas for gammas</param>
        /// <param name="areVel">The areas for velocities</param>
        public G3FEApplication_Work(int lvl, int ordGem, int ordVel, List<double[]> areGem, List<double[]> areVel)
        {
            // Set up enriched integration for substance element
            Integration.GetPoints(0, lvl, ordVel + ordGem, ref intWgh, ref intPnt);
            pntWgh = new double[intWgh.Length][];
            // Each point holds the gamma area coordinates. The polynomial degree comes from the
            // number of gamma area points at this level.
            for (int j = 0; j < pntWgh.Length; j++) pntWgh[j] = Lagrange.TriAre(lvl, (int)Lagrange.AreDeg[lvl][areGem.Count], intPnt[j], null, null);

            // Set up local subelement shape functions
            Lagrange.AddLclShp(lvl, ordVel, intPnt, areVel);
            shpVel = Lagrange.LclShp[lvl][ordVel];
        }
        #endregion
    }
}
