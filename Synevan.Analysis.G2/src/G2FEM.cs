/*
 * Sets up the degree-of-freedom layout and node-level data for the two-dimensional finite element
 * model. It works from the shared state of the class: the Info element code and dimensionality,
 * the Analysis settings, the Nod and Elt tables, the coupling map CplDic, and the Bnd, NodPar and
 * NodEls collections. GetDiscFlag and SetDof answer per-type questions: whether a dof type is
 * discontinuous, and the local index of each dof. The remaining methods walk the node, element and
 * coupling tables, so those tables must already be filled. They fill nodal material parameters,
 * the set of nodes near piles, and reverse couplings from contact nodes back to rigid-body nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Shapes;
using Telmeza.Fem;
using System.Windows;
using Synevan.Numeric;
using Telmeza.Mesh;
using Telmeza.Mesh.D2;

namespace Synevan.Analysis.G2
{
    public partial class G2FEM
    {
        /// <summary>
        /// Gets the discontinuity flag of a dof type for an FE type
        /// </summary>
        /// <param name="femTyp">FE type</param>
        /// <param name="dof">FE dof type</param>
        /// <param name="inside">flag for checking if FE is inside or outside the boundary of the domain</param>
        internal bool GetDiscFlag(Synevan.Data.EFEType femTyp, Synevan.Data.EFEDofType dof, bool inside)
        {
            // The outer switch resolves most element types directly; any type with no case here,
            // such as the rigid plane and point types, reaches the final return true.
            switch (femTyp)
            {
                case EFEType.SLD:
                    // Solid displacement dofs are flagged discontinuous whatever the element code
                    // or position.
                    if (dof == EFEDofType.DSP) return true;
                    // Head dofs follow the inside flag: true inside the domain boundary, false
                    // outside.
                    if (dof == EFEDofType.HEA) return inside ? true : false;
                    if (dof == EFEDofType.INT) return false;
                    // Only stress and rotation dofs reach this switch; an element code not listed,
                    // or a listed code with an unhandled dof, breaks out and returns true at the
                    // end.
                    switch (Info.ElementCode)
                    {
                        // For CPE6D both stress and rotation dofs are continuous.
                        case EFECode.CPE6D: { if (dof == EFEDofType.STR || dof == EFEDofType.ROT) return false; break; }
                        case EFECode.CPE6G:
                        case EFECode.CAX6G:
                            {
                                // For CPE6G and CAX6G, rotation follows the inside flag, while
                                // stress is always continuous.
                                if (dof == EFEDofType.ROT) return inside ? true : false;
                                if (dof == EFEDofType.STR) return false;
                                break;
                            }
                        case EFECode.CPE4:
                            {
                                if (dof == EFEDofType.STR) return false;
                                // For CPE4 a rotation dof is discontinuous only inside the
                                // boundary, and only when the SLD_JNT joint flag is off; for
                                // example, inside with joints on gives false.
                                if (dof == EFEDofType.ROT)
                                {
                                    if (!inside) return false;
                                    return Joint[EFEType.SLD_JNT] ? false : true;
                                }
                                break;
                            }
                    }
                    break;
                // Joint solids reverse the CPE6D rule: under CPE6D only rotation is continuous,
                // and under any other code only stress is continuous.
                case EFEType.SLD_JNT: { if (Info.ElementCode == EFECode.CPE6D) return dof == EFEDofType.ROT ? false : true; else return dof == EFEDofType.STR ? false : true; }
                // Filter elements flag every dof type as discontinuous.
                case EFEType.FLT: return true;
                case EFEType.BND_CNT:
                case EFEType.BND_CNT_INT:
                case EFEType.BND_CNT_JNT:
                case EFEType.BND_PRS_INT:
                // Contact and pressure boundary types treat stress as continuous and every other
                // dof type as discontinuous.
                case EFEType.BND_PRS_JNT: return dof == EFEDofType.STR ? false : true;
                case EFEType.BND_FLT_PNT:
                case EFEType.BND_DSP_PNT:
                // Point and line support boundaries are continuous for every dof type.
                case EFEType.BND_DSP_LNE: return false;
            }
            // Reached by unlisted element types and by solid cases that broke out of the inner
            // switch.
            return true;
        }

        /// <summary>
        /// Builds a fresh map from each dof to its zero-based position within the block of the
        /// given dof type. An element and dof type pair with no case returns an empty dictionary.
        /// </summary>
        public Dictionary<Synevan.Data.EFEDof, int> SetDof(Synevan.Data.EFEType femTyp, Synevan.Data.EFEDofType dofTyp)
        {
            EDimensionality dim = Info.Dimensionality;
            Dictionary<EFEDof, int> dof = new Dictionary<EFEDof, int>();
            switch (femTyp)
            {
                case EFEType.SLD:
                case EFEType.SLD_JNT:
                    switch (dofTyp)
                    {
                        case EFEDofType.STR:
                            {
                                switch (dim)
                                {
                                    case EDimensionality.PlaneStrain:
                                    // Plane strain and axisymmetric use four stress components
                                    // including Szz, while plane stress uses three; any other
                                    // dimensionality adds no stress components.
                                    case EDimensionality.Axisymmetric: dof[EFEDof.Sxx] = 0; dof[EFEDof.Syy] = 1; dof[EFEDof.Szz] = 2; dof[EFEDof.Sxy] = 3; break;
                                    case EDimensionality.PlaneStress: dof[EFEDof.Sxx] = 0; dof[EFEDof.Syy] = 1; dof[EFEDof.Sxy] = 2; break;
                                }
                                // For transient analyses other than acceleration, seismic
                                // acceleration and consolidation, T is appended after the stress
                                // components at index dof.Count. That gives 4 for plane strain and
                                // 3 for plane stress.
                                if (Analysis.TimeScope == ETimeScope.Transient && Analysis.Type != EAnalysisType.Acceleration && Analysis.Type != EAnalysisType.AccSeismic && Analysis.Type != EAnalysisType.Consolidation)
                                    dof[EFEDof.T] = dof.Count;
                                break;
                            }
                        case EFEDofType.ROT:
                            { dof[EFEDof.Rx] = 0; dof[EFEDof.Ry] = 1; break; }
                        case EFEDofType.DSP:
                            { dof[EFEDof.Dx] = 0; dof[EFEDof.Dy] = 1; break; }
                        case EFEDofType.HEA:
                            { dof[EFEDof.Q] = 0; break; }
                        case EFEDofType.INT:
                            { dof[EFEDof.F1] = 0; dof[EFEDof.F2] = 1; break; }

                    }
                    break;
                case EFEType.FLT:
                    switch (dofTyp)
                    {
                        case EFEDofType.DSP:
                            { dof[EFEDof.Dx] = 0; dof[EFEDof.Dy] = 1; break; }
                        case EFEDofType.HEA:
                            { dof[EFEDof.Q] = 0; break; }
                        case EFEDofType.INT:
                            { dof[EFEDof.F1] = 0; dof[EFEDof.F2] = 1; break; }

                    }
                    break;
                case EFEType.BND_CNT:
                case EFEType.BND_CNT_INT:
                case EFEType.BND_CNT_JNT:
                    switch (dofTyp)
                    {
                        case EFEDofType.STR:
                            { dof[EFEDof.Sn] = 0; dof[EFEDof.Ss] = 1; break; }
                        case EFEDofType.ROT:
                            { dof[EFEDof.Rx] = 0; dof[EFEDof.Ry] = 1; dof[EFEDof.Rrz] = 2; break; }
                        case EFEDofType.DSP:
                            { dof[EFEDof.Dx] = 0; dof[EFEDof.Dy] = 1; break; }
                    }
                    break;
                case EFEType.BND_RIG_PLN:
                case EFEType.BND_RIG_PNT:
                    switch (dofTyp)
                    {
                        case EFEDofType.STR:
                            { dof[EFEDof.Fx] = 0; dof[EFEDof.Fy] = 1; break; }
                        case EFEDofType.ROT:
                            { dof[EFEDof.Rx] = 0; dof[EFEDof.Ry] = 1; break; }
                        case EFEDofType.DSP:
                            { dof[EFEDof.Dx] = 0; dof[EFEDof.Dy] = 1; break; }
                    }
                    break;
                case EFEType.BND_PRS_INT:
                case EFEType.BND_PRS_JNT:
                    switch (dofTyp)
                    {
                        case EFEDofType.STR:
                            { dof[EFEDof.Ss] = 0; break; }
                        case EFEDofType.ROT:
                            { dof[EFEDof.Rx] = 0; dof[EFEDof.Ry] = 1; dof[EFEDof.Rrz] = 2; break; }
                        case EFEDofType.DSP:
                            { dof[EFEDof.Dx] = 0; dof[EFEDof.Dy] = 1; break; }
                    }
                    break;
                case EFEType.BND_FLT_PNT:
                    switch (dofTyp)
                    {
                        case EFEDofType.STR:
                            { dof[EFEDof.Sn] = 0; break; }
                        case EFEDofType.ROT:
                            { dof[EFEDof.Rr] = 0; break; }
                        case EFEDofType.DSP:
                            { dof[EFEDof.Dx] = 0; dof[EFEDof.Dy] = 1; break; }
                    }
                    break;
                case EFEType.BND_DSP_PNT:
                    switch (dofTyp)
                    {
                        case EFEDofType.SUP:
                            { dof[EFEDof.Fx] = 0; dof[EFEDof.Fy] = 1; dof[EFEDof.M] = 2; break; }
                    }
                    break;
                case EFEType.BND_DSP_LNE:
                    switch (dofTyp)
                    {
                        case EFEDofType.SUP:
                            { dof[EFEDof.Usp] = 0; break; }
                    }
                    break;
            }


            return dof;
        }
        
        /// <summary>
        /// Only creates missing levels of the domain and boundary feature map; existing lists are
        /// left untouched, and the result is always true.
        /// </summary>
        public bool SetBoundaryDictionary(D2Domain dom, Synevan.Shapes.SynevanFeature bndTyp)
        {
            if (!Bnd.ContainsKey(dom))
                Bnd[dom] = new Dictionary<Synevan.Shapes.SynevanFeature, List<G2FEBoundary>>();
            if (!Bnd[dom].ContainsKey(bndTyp))
                Bnd[dom][bndTyp] = new List<G2FEBoundary>();
            return true;
        }
        /// <summary>
        /// NodPar is replaced on every call, so earlier parameters are discarded. Entries are
        /// filled only for analysis types ordered after WaterFlow, up to and including
        /// Consolidation; any other type leaves NodPar empty.
        /// </summary>
        internal void SetNodeParameters()
        {
            var propDic = Analysis.Par;
            NodPar = new Dictionary<FENode, Dictionary<string, object>>();
            if (Analysis.Type > EAnalysisType.WaterFlow && Analysis.Type <= EAnalysisType.Consolidation)
            {
                // The single "X" entry passes the mesh dimension to the weighting routine.
                Dictionary<string, int> dic = new Dictionary<string, int>() { { "X", Mesh.Dim } };
                // Visits every element type whose node table holds stress dofs and maps it to its
                // assembly type before weighting.
                foreach (var femTyp in Nod.Keys.Where(femTyp => Nod[femTyp].ContainsKey(EFEDofType.STR)))
                {
                    EFEType typAsm = FElement.TypAsm[femTyp];

                    foreach (G2FENode nod in Nod[femTyp][EFEDofType.STR])
                    {
                        // Each node starts from an empty dictionary, which GetWeightedPar fills
                        // and returns; the returned dictionary is what gets stored.
                        NodPar[nod] = new Dictionary<string, object>();
                        NodPar[nod] = G2FENodeStatic.GetWeightedPar(nod, (nod.Elt as G2FElement), this, typAsm, Info.ElementCode, dic, null, NodPar[nod]);
                        // Set yield properties
                        NodPar[nod] = G2Extensions.SetYieldPara(((nod.Elt as G2FElement).Mat as Synevan.Data.Material), this, nod, NodPar[nod], Analysis.Type, Analysis.Info, propDic, true);
                    }
                }
                // In consolidation, head-dof nodes are processed after stress nodes. Because each
                // entry is re-created here, a node object present in both lists keeps only its
                // head-stage parameters.
                if (Analysis.Type == EAnalysisType.Consolidation)
                {
                    foreach (var femTyp in Nod.Keys.Where(femTyp => Nod[femTyp].ContainsKey(EFEDofType.HEA)))
                    {
                        EFEType typAsm = FElement.TypAsm[femTyp];

                        foreach (G2FENode nod in Nod[femTyp][EFEDofType.HEA])
                        {
                            NodPar[nod] = new Dictionary<string, object>();
                            NodPar[nod] = G2FENodeStatic.GetWeightedPar(nod, (nod.Elt as G2FElement), this, typAsm, Info.ElementCode, dic, null, NodPar[nod]);
                            // Update properties with head parameters
                           NodPar[nod] = G2Extensions.SetHeadPara(((nod.Elt as G2FElement).Mat as Synevan.Data.Material), nod, NodPar[nod], Analysis.Type, Analysis.Info, propDic, true);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sets volume of influence of structural elements as a zone
        /// </summary>
        internal void SetElasticZones()
        {
            // Without any Pile feature type the method returns early, and NodEls keeps whatever it
            // held before.
            if (!FeatureTypes.Contains(typeof(Pile))) return;
            NodEls = new HashSet<FENode>();
            List<Type> elasticZoneFeatures = new List<Type>() { typeof(Pile) };
            Point cntPnt;
            Material mat = null;
            EElasticZone elZone = EElasticZone.None;
            double rcr, y_rel;
             int ndim = Mesh.Dim;
            // Features are matched by exact runtime type, so subclasses of Pile are excluded, and
            // then also by the entry name "Pile".
            foreach (SynevanFeature feat in Analysis.Features.Keys.Where(feat => elasticZoneFeatures.Contains(feat.GetType())))
            {
                if (Analysis.Features[feat].Name == "Pile")
                {
                    Pile pile = feat as Pile;
                    Edge pleEdg = pile.RelatedShape as Edge;
                    
                        mat = pile.Material;
                        elZone = pile.ElasticZone;
                        // Piles lacking a material or with no elastic zone are skipped; mat and
                        // elZone are reassigned for each pile.
                        if (mat == null || elZone == EElasticZone.None) continue;

                        // A pile is processed only if some boundary edge of a domain at mesh level
                        // ndim-1 is a subset of the pile edge. If none is found, both the embedded
                        // and the base searches are skipped.
                        D2Domain dom = Mesh.Brp[ndim - 1].Dom.FirstOrDefault(domn =>
                            domn.Bnd.SegLst.Where(bnd => bnd.Edg is Edge).Select(bnd => (Edge)bnd.Edg).Any(edg => edg.IsSubSet(pleEdg))); // return any domain containing that edge
                        HashSet<D2Domain> domLst = new HashSet<D2Domain>();
                        if (dom != null)
                        {
                            // for embedded piles
                            if (pile.IsEmbedded == EYesNo.Yes)
                            {
                                // For embedded piles, every element in every non-"Empty" domain is
                                // scanned, limited to element types whose TypDims second value is
                                // 2.
                                foreach (D2Domain doms in Elt.Keys.Where(domn => domn.Material.Name != "Empty"))
                                {
                                    domLst.Add(doms);
                                    foreach (var type in Elt[doms].Keys.Where(tDof => FElement.TypDims[tDof].Item2 == 2))
                                    {
                                        foreach (G2FElement ele in Elt[doms][type])
                                        {
                                            foreach (FENode nod in ele.Nod[EFEDofType.STR])
                                            {
                                                // Node coordinates are divided by SclFct before
                                                // measuring against the pile edge. For example, with
                                                // SclFct 1000 a node at 5000 is measured at 5.
                                                double scaf = 1/Mesh.SclFct;
                                                double dist = pleEdg.DistanceToPoint(nod.Crd.ToPoint().Mult(scaf), out cntPnt);
                                                // A circular zone uses ElasticRadius directly.
                                                // Otherwise an equivalent radius is taken at the
                                                // closest point on the edge, which is first scaled
                                                // back to mesh units.
                                                double radius = elZone == EElasticZone.Circle ? pile.ElasticRadius :
                                                    G2Extensions.GetReqv(mat, cntPnt.Mult(1 / scaf).ToArray(), out rcr, out y_rel) * scaf; // pile radius need to be in case of embedded piles
                                                // The test is inclusive, and the hash set absorbs
                                                // nodes shared between elements.
                                                if (dist <= radius)
                                                {
                                                        NodEls.Add(nod as G2FENode);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                                // fixed base
                                if (pile.BaseLocation != EPileBaseLocation.None)
                                {
                                    // For a bottom base the start node of the edge is used, and
                                    // otherwise the end node; the loop below measures distance to
                                    // that node.
                                    var bseNod = pile.BaseLocation == EPileBaseLocation.Bottom ? pleEdg.NodBgn : pleEdg.NodEnd;
                                    // The base search runs for any pile with a base location,
                                    // embedded or not, using the same domain and element filters.
                                    foreach (D2Domain doms in Elt.Keys.Where(domn => domn.Material.Name != "Empty"))
                                    {
                                        foreach (var type in Elt[doms].Keys.Where(tDof => FElement.TypDims[tDof].Item2 == 2))
                                        {
                                            foreach (G2FElement ele in Elt[doms][type])
                                            {
                                                foreach (FENode nod in ele.Nod[EFEDofType.STR])
                                                    {
                                                        double scaf = 1 / Mesh.SclFct;
                                                        // Distance here is measured to a single end node, so
                                                        // the zone around the base is a disc rather than a
                                                        // band along the edge.
                                                        double dist = bseNod.DistanceToPoint(nod.Crd.ToPoint().Mult(scaf), out cntPnt);
                                                        double radius = elZone == EElasticZone.Circle ? pile.ElasticRadius :
                                                           G2Extensions.GetReqv(mat, cntPnt.Mult(1 / scaf).ToArray(), out rcr, out y_rel) * scaf; // pile radius need to be in case of embedded piles
                                                        if (dist <= radius)
                                                        {
                                                            NodEls.Add(nod as G2FENode);
                                                        }
                                                    }
                                            }
                                        }

                                    }
                                }
                            }
                }
            }
        }
        /// <summary>
        /// Reverses the couplings 
        /// </summary>
        internal void SetReversedCouplings()
        {
            // Iterates a snapshot of the keys, because the loop adds entries to CplDic, and
            // enumerating the live key collection while it changes would throw.
            foreach (FENode nodCpl in CplDic.Keys.ToList())
            {
                EFEType typCpl = nodCpl.Elt.Typ;
                List<FECoupling> lstCpl = CplDic[nodCpl];
                // Only couplings from rigid plane or rigid point elements to contact joint or
                // contact interface elements are reversed.
                if (typCpl == EFEType.BND_RIG_PLN || typCpl == EFEType.BND_RIG_PNT)
                {
                    foreach (FECoupling cpl in lstCpl.Where(t =>
                            t.CplElt.Typ == EFEType.BND_CNT_JNT ||
                            t.CplElt.Typ == EFEType.BND_CNT_INT))
                    {
                        FENode nod = cpl.CplNod as G2FENode;
                        // The reversed coupling points back at the rigid node, swaps the current
                        // and coupled elements, and keeps the orientation.
                        FECoupling couplingReversed = new FECoupling
                        {
                            CplNod = nodCpl,
                            CplElt = cpl.CurElt,
                            CurElt = cpl.CplElt,
                            Orn = cpl.Orn
                        };
                        // The contact node's list is started afresh if the node has no entry, or
                        // if any of its couplings targets an element assembled as SLD. Those solid
                        // couplings are dropped, and later reversed couplings are appended to the
                        // new list.
                        if (!CplDic.ContainsKey(nod) // contact element is not found as a coupling node
                            || CplDic[nod].Any(t => FElement.TypAsm[t.CplElt.Typ] == EFEType.SLD))
                            CplDic[nod] = new List<FECoupling>();
                        CplDic[nod].Add(couplingReversed);
                    }
                }
            }
        }
    }

}
