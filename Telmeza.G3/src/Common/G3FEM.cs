/*
 * Builds the finite element model of a mesh for one analysis and carries it to a numbered,
 * solver-ready state. FE nodes are kept in Nod by element type and DOF type, elements in Elt by
 * domain and element type, and one factory per element type in Factory. Finalise must run after
 * the elements exist: it glues coincident nodes across substance domains (GlueElements, which uses
 * RemoveDummyNodes and RegisterDuplicateNodes), discretises application features, rescales
 * parameters, gives each material its DOF maps, and assigns each node's first equation index.
 * Finalise then ends by exchanging orientation data in GetDataFromSolidModel. Write dumps the
 * model to a stream, and Dispose calls a static Dispose on each element type.
 */
using Telmeza.Extensions;
using Telmeza.Fem;
using Telmeza.G3.Elements;
using Telmeza.G3.Features;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Shared.Extensions;
using SolviVia.Model;
using SolviVia.Model.Attributes;
using SolviVia.Model.Results;
using Sp.Agent.Core.Execution;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using static Telmeza.G3.Common.G3Project;


namespace Telmeza.G3.Common
{
    /// <summary>
    /// The finite element model of a mesh.
    /// </summary>
    public abstract partial class G3FEM
    {
        /// <summary>
        /// Number of degrees of freedom for each node if the specified dof.
        /// </summary>
        public Dictionary<EFEDofType, int> nIDs;
        
        /// <summary>
        /// Number of elements (an element is composed by a fixed set of nodes), for each specifc element type and for each specifc element feature type.
        /// </summary>
        public Dictionary<Type, Dictionary<Type, int>> eIDs;


        /// <summary>
        /// The analysis.
        /// </summary>
        internal G3Analysis Analysis;


        /// <summary>
        /// The mesh.
        /// </summary>
        internal G3Mesh Mesh;


        /// <summary>
        /// FE nodes grouped by element type and then by DOF type; GlueElements rewrites each list
        /// so it holds only nodes that elements reference and that were not merged into another
        /// node.
        /// </summary>
        internal SortedDictionary<Type, Dictionary<EFEDofType, List<G3FENode>>> Nod;

        /// <summary>
        /// Entire list of elements
        /// </summary>
        internal Dictionary<G3Domain, SortedDictionary<Type, List<G3FElement>>> Elt;
        
        /// <summary>
        /// Elements attached to each mesh simplex; RegisterDuplicateNodes looks up here the element
        /// of one type on each side of a facet, so each simplex it reaches must have an entry or
        /// the lookup throws.
        /// </summary>
        internal Dictionary<DSimplex, List<FElement>> SmpDic;


        /// <summary>
        /// All possible degrees of freedom for all types of FEM.
        /// </summary>
        internal Dictionary<EFEDofType, SortedDictionary<Type, bool>> DofCon;
        
        /// <summary>
        /// Total equation count per DOF type; Finalise sets it as the sum of the DOF counts of all
        /// numbered nodes of that type.
        /// </summary>
        internal Dictionary<EFEDofType, int> TotDof;
        
        /// <summary>
        /// DOF types that Finalise numbers; nodes of any DOF type missing from this list get no
        /// starting index Str and no share of TotDof.
        /// </summary>
        internal List<EFEDofType> DofLst;
        
        
        /// <summary>
        /// Named parameter values per FE node, keyed by parameter name.
        /// </summary>
        internal Dictionary<FENode, Dictionary<string, object>> NodPar;


        /// <summary>
        /// Named value arrays per FE node; ClearDamping resets an array only when its first entry
        /// is finite, so an infinite first entry keeps that array across clears.
        /// </summary>
        internal Dictionary<FENode, Dictionary<string, double[]>> NodDmp;


        /// <summary>
        /// One factory per element type, created on first request by ResolveFactory; Finalise,
        /// GlueElements, RegisterDuplicateNodes and RemoveDummyNodes index it directly, so each
        /// element type they meet must have been resolved first.
        /// </summary>
        internal Dictionary<Type, G3FElementFactory> Factory;
        
        
        /// <summary>
        /// Writer taken from the analysis in the constructor.
        /// </summary>
        internal StreamWriter stream = null;


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="analysis">The model of the analysis.</param>
        public G3FEM(G3Analysis analysis)
        {
            this.Analysis = analysis;
            this.Mesh = analysis.Mesh;            
            this.stream = analysis.streamFem;
            
            // Per-DOF-type node counter; GlueElements resets an entry to -1 and hands the
            // dictionary to each node's SetID, so node numbers come from here.
            nIDs = new Dictionary<EFEDofType, int>();
            
            eIDs = new Dictionary<Type, Dictionary<Type, int>>();

            // The comparer fixes the order in which element types are walked, which decides the
            // order of equation numbering in Finalise and of output in Write.
            Nod = new SortedDictionary<Type, Dictionary<EFEDofType, List<G3FENode>>>(new G3FElementTypeComparer());

            Elt = new Dictionary<G3Domain, SortedDictionary<Type, List<G3FElement>>>();
            
            SmpDic = new Dictionary<DSimplex, List<FElement>>();
            
            DofCon = new Dictionary<EFEDofType, SortedDictionary<Type, bool>>();

            TotDof = new Dictionary<EFEDofType, int>();
            
            DofLst = new List<EFEDofType>();
            
            NodPar = new Dictionary<FENode, Dictionary<string, object>>();

            NodDmp = new Dictionary<FENode, Dictionary<string, double[]>>();

            Factory = new Dictionary<Type, G3FElementFactory>();
        }

        /// <summary>
        /// Empty in this class; subclasses override it to declare their DOF types.
        /// </summary>
        public virtual void SetDofTypes() { }
        
        
        /// <summary>
        /// Returns an empty map here; overrides supply names per DOF type.
        /// </summary>
        public virtual Dictionary<EFEDofType, List<string>> GetMapDictionary()
        {
            return new Dictionary<EFEDofType, List<string>>();
        }


        /// <summary>
        /// Returns an empty map here; overrides supply, per element type and DOF type, name arrays
        /// for the given stage results.
        /// </summary>
        public virtual Dictionary<Type, Dictionary<EFEDofType, List<string[]>>> GetMapDictionary(G3StageResults results)
        {
            return new Dictionary<Type, Dictionary<EFEDofType, List<string[]>>>();
        }
        
        /// <summary>
        /// Empty in this class; overrides set up per-node parameters.
        /// </summary>
        public virtual void InitNodeParameters() { }

        
        // --------------------------------------------------------------------------------
        // Build
        // --------------------------------------------------------------------------------
        /// <summary>
        /// Build entire mesh, identify element set, assign degrees of freedom.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Build()
        {
            // The whole build runs through PermutedExecutionServices2.ExecuteMethod, given this
            // instance, two fixed identifier strings and an empty argument list; NoInlining keeps
            // this method from being inlined into callers.
            PermutedExecutionServices2.ExecuteMethod(this, "72ac5439188c4d53a9cd6fa13663368d", "93655E5C274FB6CE7F072381443630B6",
                new object[0],
                null,
                null);
        }

        /// <summary>
        /// Only clears the element and node counters.
        /// </summary>
        public void Init()
        {
            ResetIDs();
        }

        /// <summary>
        /// Clearing both counters makes later element and node numbering start over.
        /// </summary>
        public void ResetIDs()
        {
            eIDs.Clear();
            nIDs.Clear();
        }

        
        /// <summary>
        /// The factory type's name is the element type's full name with "Factory" appended, so an
        /// element type A.B.C needs a class A.B.CFactory. The factory is built once per element
        /// type with (this, element type, subTypes); later calls get the cached one and their
        /// subTypes are not used.
        /// </summary>
        public G3FElementFactory ResolveFactory(Type femTyp, Dictionary<string, Type> subTypes = null)
        {
            Hooker.Trace(new object[] { femTyp, subTypes });
            // Type.GetType with a name that has no assembly only looks in the calling assembly and
            // the core library, so the factory class must be found there.
            Type FactoryType = Type.GetType(femTyp.FullName + "Factory");

            if (!Factory.ContainsKey(femTyp))
                Factory[femTyp] = (G3FElementFactory)Activator.CreateInstance(FactoryType, new object[] { this, femTyp, subTypes });

            return Factory[femTyp];
        }


        public virtual void Finalise()
        {
            // Gluing runs first, so the node IDs read when building trnNod below are the final
            // ones set by GlueElements.
            GlueElements();

            // discretize features
            foreach (var f in Analysis.Features.Where(f => f.IsApplication))
                f.Discretize(this);

            // update the Scaling Factors and rescale geometry            
            GC.Collect(2);
            
            // Holds the factors as they were before InitScalingFactors; those and the new
            // Tables.SclFct are both passed to ScalePar and to each material.
            var sclFct = Tables.SclFct;
            Tables.InitScalingFactors(Analysis.Info, Mesh.SclFct, EDimensionality.Three);
            
            // ScalePar is found by name on the runtime type of the analysis; if there is no such
            // method, the analysis parameters are left unscaled.
            var rescaler = Analysis.GetType().GetMethod("ScalePar");
            if (rescaler != null) rescaler.Invoke(Analysis, new object[] { sclFct, Tables.SclFct });            

            foreach (var fm in Analysis.Materials.Keys)
                fm.ScaleParameters(sclFct, Tables.SclFct);

            // Clearing every material's DOF map means each material met in the substance loop
            // below gets a fresh map and is initialised again.
            foreach (var fm in Analysis.Materials.Keys)
                fm.Dof.Clear();

            // Per element type and DOF type, the nodes with a non-negative ID sorted by ID, so
            // equation indices below follow node ID order; if two nodes share an ID, the later one
            // replaces the earlier.
            var trnNod = new Dictionary<Type, Dictionary<EFEDofType, SortedDictionary<int, FENode>>>();
            foreach (var femTyp in Nod.Keys)
            {
                if (!trnNod.ContainsKey(femTyp))
                    trnNod[femTyp] = new Dictionary<EFEDofType, SortedDictionary<int, FENode>>();

                foreach (var dofTyp in Nod[femTyp].Keys)
                {
                    if (!trnNod[femTyp].ContainsKey(dofTyp))
                        trnNod[femTyp][dofTyp] = new SortedDictionary<int, FENode>();

                    if (Nod[femTyp].ContainsKey(dofTyp))
                    {
                        foreach (var n in Nod[femTyp][dofTyp].Where(n => n.ID >= 0))
                            trnNod[femTyp][dofTyp][n.ID] = n;
                    }
                }
            }

            var matChk = new HashSet<G3Material>();
            // Only element types that have a factory and appear among the substance's materials
            // are handled.
            foreach (G3Substance feat in Analysis.Features.Where(f => f is G3Substance))
            {
                var matSet = feat.GetMaterials();
                var dofSet = Factory.Keys.Where(t => matSet.Any(s => s.Key == t));

                foreach (var femTyp in dofSet)
                {                    
                    var mmm = matSet.Where(m => m.Key == femTyp).Select(kvp => kvp.Value);

                    foreach (var mat in mmm)
                    {
                        // A material is initialised once per Finalise, tracked by matChk, unless a
                        // DOF entry is added to it later for another element type, which forces
                        // another SetSpecificDof and SetTransformMatrices.
                        bool runInit = !matChk.Contains(mat);

                        if (!mat.Dof.ContainsKey(femTyp))
                        {
                            mat.Dof[femTyp] = new Dictionary<EFEDofType, Dictionary<EFEDof, int>>();
                            runInit = true;
                        }
                        // Copies the factory's DOF map for each DOF type the material lacks; the
                        // new Dictionary holds its own entries, so later changes to the material's
                        // map leave the factory's map as it was.
                        foreach (var kvp in Factory[femTyp].Dof.Where(kvp => !mat.Dof[femTyp].ContainsKey(kvp.Key)))
                        {
                            mat.Dof[femTyp].Add(kvp.Key, new Dictionary<EFEDof, int>(kvp.Value));
                            runInit = true;
                        }

                        if (runInit)
                        {
                            mat.SetSpecificDof(femTyp, Analysis.Info);
                            mat.SetTransformMatrices();
                            matChk.Add(mat);
                        }
                    }
                }
            }
            
            // Each node gets a contiguous block of equations starting at Str. For example, three
            // nodes with 3, 3 and 2 DOFs get Str 0, 3 and 6, and TotDof becomes 8.
            foreach (var dofTyp in DofLst)
            {
                TotDof[dofTyp] = 0;

                foreach (var femTyp in Nod.Keys)
                    if (Nod[femTyp].ContainsKey(dofTyp))
                        foreach (var n in trnNod[femTyp][dofTyp].Values)
                        {
                            var mat = (n.Elt as G3FElement).Mat;
                            n.Str = TotDof[dofTyp];
                            // The DOF count comes from the material's map when it has one for this
                            // element type and DOF type, and otherwise from the factory of the
                            // node's element.
                            TotDof[dofTyp] += (mat != null && mat.Dof.ContainsKey(femTyp) && mat.Dof[femTyp].ContainsKey(dofTyp)) ? mat.Dof[femTyp][dofTyp].Count : (n.Elt as G3FElement).Factory.Dof[dofTyp].Count;
                        }
            }

            // Runs last, once node coordinates and element lists are settled.
            GetDataFromSolidModel();
        }
        
        public virtual Dictionary<string, double[]> InitVars()
        {
            return new Dictionary<string, double[]>();
        }

        // --------------------------------------------------------------------------------

        public void GlueElements()
        {
            // Domains keyed by level; the loops below walk levels from the highest key down to the
            // lowest.
            var dom = Analysis.Stage.Model.Domains;

            var nodCrd = new Dictionary<FENode, double[]>();
            
            // Elements that took part in gluing for the current element type; cleared for each
            // type.
            var eltGlu = new HashSet<FElement>();

            // Only DOF types for which at least one element type is flagged as connected in DofCon
            // are glued.
            foreach (var dofGlu in DofCon.Keys.Where(dof => DofCon[dof].Values.Any(c => c)))
            {
                // Unreferenced nodes are dropped first, so they are neither merged nor renumbered.
                RemoveDummyNodes(dofGlu);

                // nodRef is indexed by node ID: a null entry marks a node that is the root of its
                // group, and a set entry points to the node it was merged into. The counter is
                // then set to -1 so that renumbering at the end starts over.
                var nodRef = new FENode[nIDs[dofGlu] + 1];
                if (nIDs.ContainsKey(dofGlu)) nIDs[dofGlu] = -1;

                // Coordinates are captured once per DOF type and compared by
                // RegisterDuplicateNodes.
                nodCrd.Clear();
                foreach (var femTyp in Nod.Keys.Where(t => Nod[t].ContainsKey(dofGlu)))
                    foreach (var n in Nod[femTyp][dofGlu].ToList())
                        nodCrd[n] = n.Crd;

                foreach (var femTyp in DofCon[dofGlu].Keys.Where(t => DofCon[dofGlu][t]))
                {
                    eltGlu.Clear();
                    for (int lvl = dom.Keys.Max(); lvl >= dom.Keys.Min(); lvl--)
                    {
                        // for each domain with a substance glue the nodes across its interfaces
                        foreach (var domOne in dom[lvl].Where(d => d.Features.Any(f => f is G3Substance)))
                        {
                            // Uses the first substance feature on the domain whose type this
                            // element type's factory knows.
                            var fea = domOne.Features.FirstOrDefault(f => f is G3Substance && Factory[femTyp].DofTyp.ContainsKey(f.GetType()));

                            if (fea != null)
                            {
                                var feaTyp = fea.GetType();
                                // Nodes of the domain's own elements are glued across its
                                // interface simplices.
                                RegisterDuplicateNodes(feaTyp, femTyp, dofGlu, domOne, domOne, domOne.Ifc, nodRef, nodCrd, eltGlu);
                            }
                        }

                        // then check Sups
                        foreach (var domOne in dom[lvl].Where(d => !d.Features.Any(f => f is G3Substance)))
                        {
                            // A domain with no substance is glued through the first higher domain
                            // that has one, against every higher domain carrying the same feature
                            // type, over the domain's own simplices.
                            var domTwo = domOne.Sup.FirstOrDefault(s => (s as G3Domain).Features.Any(f => f is G3Substance)) as G3Domain;

                            if (domTwo != null)
                            {
                                var fea = domTwo.Features.FirstOrDefault(f => f is G3Substance && Factory[femTyp].DofTyp.ContainsKey(f.GetType()));

                                if (fea != null)
                                {
                                    var feaTyp = fea.GetType();
                                    foreach (G3Domain domThr in domOne.Sup.Where(s => (s as G3Domain).ContainsFeature(feaTyp)))
                                        RegisterDuplicateNodes(feaTyp, femTyp, dofGlu, domTwo, domThr, domOne.Smp, nodRef, nodCrd, eltGlu);
                                }
                            }
                        }
                    }

                    // update the element array
                    for (int i = nodRef.Length - 1; i >= 0; i--)
                    {
                        // get reference node
                        FENode node = nodRef[i];
                        // if this is connected to something else
                        if (node != null && nodRef[node.ID] != null)
                            // update the reference node
                            for (node = nodRef[node.ID]; node != null && nodRef[node.ID] != null; node = nodRef[node.ID]) ;

                        // Each entry now points straight at the root of its chain, or stays null.
                        // For example, nodRef[7] pointing to node 5, nodRef[5] to node 2 and
                        // nodRef[2] null leaves nodRef[7] as node 2.
                        nodRef[i] = node;
                    }
                }

                // update the element with new nodes IDs
                for (int lvl = dom.Keys.Max(); lvl >= dom.Keys.Min(); lvl--)
                    foreach (var domOne in dom[lvl].Where(d => Elt.ContainsKey(d)))
                        foreach (var femTyp in Nod.Keys.Where(t => Nod[t].ContainsKey(dofGlu)))
                            foreach (var eltTyp in Elt[domOne].Keys.Where(t => Factory[femTyp].DofTyp.ContainsKey(t) && Factory[femTyp].DofTyp[t].Contains(dofGlu)))
                                // for each element of this type
                                foreach (var elt in Elt[domOne][eltTyp])
                                {
                                    // get the sub element (or this if this is the required type)
                                    G3FElement subElt = elt.GetSub(femTyp);
                                    // Each element slot holding a merged node is pointed at its
                                    // root node; slots with a negative ID are left alone.
                                    if (subElt != null)
                                        for (int i = 0; i < subElt.Nod[dofGlu].Length; i++)
                                        {
                                            // get the nod ref element number
                                            FENode nod = subElt.Nod[dofGlu][i];                                    
                                            
                                            // if this is not empty duplicate and different from reference (i.e. this node has been updated)
                                            if (nod.ID >= 0 && nodRef[nod.ID] != null)
                                                subElt.Nod[dofGlu][i] = nodRef[nod.ID];
                                        }
                                }

                // swap current nodes lists with the one containing ONLY actually numbered
                var fltNod = new Dictionary<FENode, bool>();
                // Marks every node currently listed for this DOF type as not yet seen.
                foreach(var femTyp in Nod.Keys.Where(t => Nod[t].ContainsKey(dofGlu)))
                    foreach(G3FENode n in Nod[femTyp][dofGlu])
                        fltNod[n] = false;
                // The lists are rebuilt in element order with each node once; since the seen-marks
                // are shared, a node reachable from two element types is kept only under the
                // first.
                foreach (var femTyp in Nod.Keys.Where(t => Nod[t].ContainsKey(dofGlu)).ToList())                
                {
                    List<G3FENode> lst = new List<G3FENode>();
                    foreach (var domOne in Elt.Keys)
                        foreach (var eltTyp in Elt[domOne].Keys.Where(t => Factory[femTyp].DofTyp.ContainsKey(t) && Factory[femTyp].DofTyp[t].Contains(dofGlu)))
                            // for each element of this type
                            foreach (var elt in Elt[domOne][eltTyp])
                            {
                                // get the sub element (or this if this is the required type)
                                G3FElement subElt = elt.GetSub(femTyp);
                                if (subElt != null)
                                    for (int i = 0; i < subElt.Nod[dofGlu].Length; i++)
                                    {
                                        // get the nod ref element number
                                        FENode nod = subElt.Nod[dofGlu][i];

                                        // Every node an element references must already be in some
                                        // list for this DOF type, or this lookup throws.
                                        if (!fltNod[nod])
                                        {
                                            lst.Add(nod as G3FENode);
                                            fltNod[nod] = true;
                                        }
                                    }
                            }
                    Nod[femTyp][dofGlu] = lst;
                }

                // Only root nodes (non-negative ID and no entry in nodRef) survive, and SetID
                // renumbers them from the counter reset above; merged nodes leave the lists, and
                // elements already point at their roots.
                Type[] validTypes = Nod.Keys.Where(t => Nod[t].ContainsKey(dofGlu)).ToArray();
                
                foreach (var femTyp in validTypes)
                {
                    List<G3FENode> lstNod = new List<G3FENode>();
                    foreach (var n in Nod[femTyp][dofGlu].Where(n => n.ID >= 0 && nodRef[n.ID] == null))
                    {
                        n.SetID(nIDs);
                        lstNod.Add(n);
                    }
                    Nod[femTyp][dofGlu] = lstNod;                
                }
            }
        }
        

        /// <summary>
        /// Adds merge links into nodRef for coincident nodes of two domains' elements across the
        /// given facets. It does nothing when the factory has no area entry for this feature type
        /// and DOF type.
        /// </summary>
        public void RegisterDuplicateNodes(Type feaTyp, Type femTyp, EFEDofType dofGlu, G3Domain domOne, G3Domain domTwo, List<DSimplex> fceLst, FENode[] nodRef, Dictionary<FENode, double[]> nodCrd, HashSet<FElement> eltGlu)
        {
            if (!Factory[femTyp].Are.ContainsKey(feaTyp) || !Factory[femTyp].Are[feaTyp].ContainsKey(dofGlu)) return;
            
            // for all shared facets
            foreach (var fce in fceLst)
            {
                var smpSup = fce.Sup;
                // First throws if no simplex of the facet belongs to domOne; each other simplex of
                // domTwo is paired with this one.
                var smpOne = smpSup.First(s => s.Dom == domOne);
                foreach (var smpTwo in smpSup.Where(s => s.Dom == domTwo && s != smpOne))
                {
                    var eltOne = SmpDic[smpOne].FirstOrDefault(e => e.GetType() == femTyp) as G3FElement;
                    var eltTwo = SmpDic[smpTwo].FirstOrDefault(e => e.GetType() == femTyp) as G3FElement;
                    
                    if (eltOne != null && eltTwo != null)
                    {
                        eltGlu.Add(eltOne);
                        eltGlu.Add(eltTwo);
                        // GetNodes gives the local indices of the element's nodes on the facet,
                        // which are mapped to the element's node objects for this DOF type.
                        var fltOne = eltOne.GetNodes(fce, Factory[femTyp].Are[feaTyp][dofGlu], dofGlu).Select(i => eltOne.Nod[dofGlu][i]).ToList();
                        var fltTwo = eltTwo.GetNodes(fce, Factory[femTyp].Are[feaTyp][dofGlu], dofGlu).Select(i => eltTwo.Nod[dofGlu][i]).ToList();

                        foreach (FENode nOne in fltOne.Where(n => n.ID >= 0))
                        {
                            foreach (FENode nTwo in fltTwo.Where(n => n.ID >= 0))
                            {
                                // Distinct nodes at equal coordinates are merged; each side is
                                // first followed to the root of its chain in nodRef.
                                if (nOne != nTwo && Vec.Equal(nodCrd[nOne], nodCrd[nTwo]))
                                {
                                    FENode refOne = nodRef[nOne.ID];
                                    for (; refOne != null && nodRef[refOne.ID] != null; refOne = nodRef[refOne.ID]) ;

                                    FENode refTwo = nodRef[nTwo.ID];
                                    for (; refTwo != null && nodRef[refTwo.ID] != null; refTwo = nodRef[refTwo.ID]) ;

                                    // Every link set below points a larger ID at a smaller one, so
                                    // chains only descend and cannot loop. For example, nOne with
                                    // ID 8 linked to root 3 and an unlinked nTwo with ID 5 gives
                                    // nodRef[5] = node 3.
                                    if (refOne != null)
                                    {
                                        if (refTwo != null && refOne.ID < refTwo.ID)
                                            nodRef[refTwo.ID] = refOne;

                                        else if (nTwo.ID > refOne.ID)
                                            nodRef[nTwo.ID] = refOne;

                                        else if (refOne.ID > nTwo.ID)
                                            nodRef[refOne.ID] = nTwo;
                                    }

                                    if (refTwo != null)
                                    {
                                        if (refOne != null && refTwo.ID < refOne.ID)
                                            nodRef[refOne.ID] = refTwo;

                                        else if (nOne.ID > refTwo.ID)
                                            nodRef[nOne.ID] = refTwo;

                                        else if (refTwo.ID > nOne.ID)
                                            nodRef[refTwo.ID] = nOne;
                                    }

                                    // With neither node linked, the larger ID points at the other
                                    // node; nOne with ID 4 and nTwo with ID 9 gives nodRef[9] =
                                    // nOne.
                                    if (refOne == null && refTwo == null)
                                    {
                                        FENode min = (nTwo.ID > nOne.ID) ? nTwo : nOne;
                                        FENode max = (nTwo.ID > nOne.ID) ? nOne : nTwo;

                                        nodRef[min.ID] = max;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Marks each node that an element of a matching type references for this DOF type, then
        /// removes the unmarked ones from Nod.
        /// </summary>
        public void RemoveDummyNodes(EFEDofType dofGlu)
        {
            var fltNod = new Dictionary<FENode, bool>();
            foreach (var femTyp in Nod.Keys.Where(t => Nod[t].ContainsKey(dofGlu)))
                foreach (G3FENode n in Nod[femTyp][dofGlu])
                    fltNod[n] = false;

            foreach (var femTyp in Nod.Keys.Where(t => Nod[t].ContainsKey(dofGlu)))
                foreach (var domOne in Elt.Keys)
                    foreach (var eltTyp in Elt[domOne].Keys.Where(t => Factory[femTyp].DofTyp.ContainsKey(t) && Factory[femTyp].DofTyp[t].Contains(dofGlu)))
                        // for each element of this type
                        foreach (var elt in Elt[domOne][eltTyp])
                        {
                            // get the sub element (or this if this is the required type)
                            G3FElement subElt = elt.GetSub(femTyp);
                            if (subElt != null)
                                for (int i = 0; i < subElt.Nod[dofGlu].Length; i++)
                                {
                                    // get the nod ref element number
                                    FENode nod = subElt.Nod[dofGlu][i];

                                    fltNod[nod] = true;
                                }
                        }

            foreach (var femTyp in Nod.Keys.Where(t => Nod[t].ContainsKey(dofGlu)))
                foreach(var n in Nod[femTyp][dofGlu].ToList())
                    if (!fltNod[n])
                        Nod[femTyp][dofGlu].Remove(n);
        }

        /// <summary>
        /// For each feature type carrying FemRelated, collects the coordinates of the Displacement
        /// nodes of its elements as its orientations, keyed by node ID, and writes them as XML. The
        /// XML is passed to DiscreteModelSerializer.SerializeFEMData with the stage GUID, and the
        /// same stream is then read back to update each listed feature.
        /// </summary>
        public void GetDataFromSolidModel()
        {
            int dim = Mesh.Dim;
            
            EFEDofType dofVel = EFEDofType.Displacement;
            HashSet<int> nodChk = new HashSet<int>();

            foreach(var f in Analysis.Features.Where(f => f.GetType().GetCustomAttribute<FemRelated>() != null))
            {
                var dom = f.Dom;
                var fTy = f.GetType();

                nodChk.Clear();
                f.Orn = new Dictionary<int, double[]>();
                // Elt must contain the feature's domain and type, or this lookup throws; the first
                // node seen for an ID wins.
                foreach (var s in Elt[dom][fTy].SelectMany(e => e.GetSubElements(true).Where(s => s.Nod.ContainsKey(dofVel))))
                    foreach (var n in s.Nod[dofVel].Where(n => n != null && !nodChk.Contains(n.ID)))
                    {
                        f.Orn[n.ID] = (n as G3FENode).Crd;
                        nodChk.Add(n.ID);
                    }
            }

            using (MemoryStream m = new MemoryStream())
            {
                // Each Domain element holds Dom and Lvl attributes, and its text holds the entries
                // as "ID,x,y,z" joined by ";"; for example, {3: [0, 1.5, 2]} gives "3,0,1.5,2".
                XElement eDom = new XElement("Domains");
                // The invariant culture keeps "." as the decimal mark, so the "," and ";"
                // separators stay unambiguous when parsed back.
                var culture = System.Globalization.CultureInfo.InvariantCulture;

                foreach (var f in Analysis.Features.Where(f => f.GetType().GetCustomAttribute<FemRelated>() != null))
                {
                    var lvl = f.Dom.Lvl;

                    var eFea = eDom.AddElement("Domain");
                    eFea.Attr("Dom", f.Dom.ID.ToString(culture));
                    eFea.Attr("Lvl", lvl.ToString(culture));
                    eFea.Value = string.Join(";", f.Orn.Select(n => n.Key.ToString(culture) + "," + string.Join(",", n.Value.Select(v => v.ToString(culture)))));                    
                }

                eDom.Save(m);

                DiscreteModelSerializer.SerializeFEMData(Analysis.Stage.GUID, m);

                // The stream is rewound before it is read back, and the document read must have a
                // root element named "Features".
                m.Position = 0;
                foreach (var eFea in XDocument.Load(m).Element("Features").Elements())
                {
                    var domID = eFea.Attr("Dom").ToInt();
                    var lvl = eFea.Attr("Lvl").ToInt();
                    // Stored type names are mapped onto the Telmeza.G3.Features namespace, with
                    // "Membrane" read as "Panel".
                    var feaTyp = Type.GetType(string.Concat("Telmeza.G3.Features.", eFea.Attr("Type")).Replace("Membrane", "Panel"));

                    // First throws if no domain on that level has the ID.
                    var dom = Analysis.Stage.Model.Domains[lvl].First(d => d.ID == domID);
                    var fea = dom.FeatureOfType(feaTyp);

                    if (fea is G3ValueFeature)
                        (fea as G3ValueFeature).ReadDiscreteXml(eFea, dim);
                    else
                    {
                        // Empty text gives null orientations; otherwise each ";"-part becomes one
                        // array of numbers, which FillOrientations expands for the mesh dimension.
                        var orn = string.IsNullOrWhiteSpace(eFea?.Value) ? null : eFea.Value.Split(';').Select(s => s.Split(',').Select(v => Double.Parse(v, culture)).ToArray()).ToList();

                        fea.Orn = fea.FillOrientations(orn, dim, dim);
                    }
                }
            }
        }
        //--------------------------------------------------------------

        public void ClearDamping()
        {
            // Keys are copied to an array before the loop.
            var keys = NodDmp.Keys.ToArray();

            foreach (var n in keys)
            {
                var subkeys = NodDmp[n].Keys;
                foreach (var k in subkeys)
                    if (!double.IsInfinity(NodDmp[n][k][0]))
                        NodDmp[n][k].Init(double.MinValue);
            }
        }

        // --------------------------------------------------------------------------------
        // Dispose
        // --------------------------------------------------------------------------------
        public void Dispose()
        {
            // For each element type in Nod, looks for a public method named Dispose on the type
            // and then on its base types, and invokes it with no instance, so the method found
            // must be static.
            foreach(var femTyp in Nod.Keys)
            {
                var femTypAux = femTyp;
                MethodInfo dispose = null;
                while(dispose == null && femTypAux != null)
                {
                    dispose = femTypAux.GetMethod("Dispose");
                    femTypAux = (dispose == null) ? femTypAux.BaseType : femTyp;
                }

                if (dispose != null)
                    dispose.Invoke(null, new object[0]);
            }
        }
        
        // --------------------------------------------------------------------------------
        // Write
        // --------------------------------------------------------------------------------
        public void Write(StreamWriter stream)
        {
            // Output order: geometry nodes, then FE nodes per element type and DOF type, a
            // separator, then elements per domain and element type.
            string separator = "--------------------------------------------------------------------------------";

            stream.WriteLine(separator);
            
            stream.WriteLine("Geometry nodes:");
            foreach (var n in Analysis.Stage.Model.Nodes)
                n.Write(stream, true);


            foreach (var femTyp in Nod)
            {
                stream.WriteLine("\r\n " + femTyp.Key.ToString() + " elements nodes:");
                foreach (var nl in femTyp.Value)
                {
                    stream.WriteLine(nl.Key.ToString() + " nodes:");
                    foreach (var n in nl.Value)
                        n.Write(stream, true);
                }
            }

            stream.WriteLine(separator);

            foreach (var domKvp in Elt)
            {
                stream.WriteLine("\r\n " + domKvp.Key.ToString() + " elements:");
                foreach (var eltTypkvp in domKvp.Value)
                {
                    stream.WriteLine(eltTypkvp.Key.ToString() + " elements:");
                    foreach (var elt in eltTypkvp.Value)
                    {
                        // An element whose runtime type has a public Write(StreamWriter) is
                        // written through that method; otherwise elt.Write is called.
                        MethodInfo write = elt.GetType().GetMethod("Write", new[] { typeof(StreamWriter) });
                        if (write != null) write.Invoke(elt, new object[] { stream });
                        else elt.Write(stream);                        
                    }
                }
            }
        }       
    }       
}
