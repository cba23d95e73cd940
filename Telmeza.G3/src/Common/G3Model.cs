/*
 * Loads a level-by-level domain model from XML: node coordinates, domains with child and superior
 * links between neighbouring levels, and features attached to domains. ReadXml always builds the
 * domains from the XML. ReadDiscreteXml does the same, or rebuilds Domains already held through
 * RenewDomains, and then builds each domain's simplexes and interfaces. Both parse nodes first,
 * then domains, then features, because features look up their domain by level and ID. The discrete
 * reader passes the same pair of simplex and interface dictionaries through every
 * FillDiscreteDomains call, so faces at one level can be matched to simplexes made at the level
 * below.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Synevan.Mesh;
using Synevan.Common.Extensions;
using Synevan.Shared.Extensions;
using Synevan.Numeric;


namespace Telmeza.G3.Common
{
    public class G3Model
    {
        /// <summary>
        /// Each node's ID equals its index here, because the readers create node i with ID i.
        /// </summary>
        public DNode[] Nodes;
        /// <summary>
        /// Domains grouped by level; each level's list holds the domains of that level.
        /// </summary>
        public Dictionary<int, List<G3Domain>> Domains;

        /// <summary>
        /// G3Model explicit constructor
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="domains"></param>
        public G3Model(DNode[] nodes, Dictionary<int, List<G3Domain>> domains)
        {
            Domains = domains;
            Nodes = nodes;
        }

        public G3Model()
        {

        }

        /// <summary>
        /// Expects child elements Nodes, Domains and Features; if Domains or Features is missing,
        /// calling Elements on the null result throws.
        /// </summary>
        public void ReadXml(XElement modelNode)
        {
            var It = System.Globalization.CultureInfo.InvariantCulture;


            XElement nodeInfo = modelNode.Element("Nodes");
            IEnumerable<XElement> domsInfo = modelNode.Element("Domains").Elements();
            IEnumerable<XElement> featsInfo = modelNode.Element("Features").Elements();

            // Nodes text is "x,y;x,y" with invariant-culture numbers, e.g. "0,0;1,0.5" gives two
            // nodes with two coordinates each; empty text leaves Nodes as it was.
            List<double[]> ndLst = string.IsNullOrWhiteSpace(nodeInfo?.Value) ? null :
                nodeInfo.Value.Split(';').Select(s => s.Split(',').Select(v => double.Parse(v, It)).ToArray()).ToList();


            if (ndLst != null)
            {
                Nodes = new DNode[ndLst.Count];

                for (int ndIt = 0; ndIt < ndLst.Count; ++ndIt)
                {
                    Nodes[ndIt] = new DNode(ndLst[ndIt], ndIt);
                }
            }


            // Child and superior ID lists are kept per domain until every domain exists, since a
            // list may name a domain read later; domLst indexes domains by level, then by ID.
            Dictionary<G3Domain, List<int>> chlNod = new Dictionary<G3Domain, List<int>>();
            Dictionary<G3Domain, List<int>> supNod = new Dictionary<G3Domain, List<int>>();
            Dictionary<int, Dictionary<int, G3Domain>> domLst = new Dictionary<int, Dictionary<int, G3Domain>>();
            Domains = new Dictionary<int, List<G3Domain>>();


            foreach (var domInfo in domsInfo)
            {
                G3Domain d = new G3Domain(0, 0);
                d.ID = domInfo.Attr("ID").ToInt(0);
                d.Lvl = domInfo.Attr("Lvl").ToInt(0);
                d.Sze = domInfo.Attr("Size").ToDouble(0d);

                XElement chlElm = domInfo.Element("Children");
                XElement supElm = domInfo.Element("Superiors");
                // IDs are comma separated; empty text is stored as null, which FillDomains skips.
                chlNod[d] = string.IsNullOrWhiteSpace(chlElm?.Value) ? null : chlElm.Value.Split(',').Select(int.Parse).ToList();
                supNod[d] = string.IsNullOrWhiteSpace(supElm?.Value) ? null : supElm.Value.Split(',').Select(int.Parse).ToList();

                if (!domLst.ContainsKey(d.Lvl))
                {
                    domLst[d.Lvl] = new Dictionary<int, G3Domain>();
                }

                // A repeated ID at the same level replaces the earlier domain in domLst, so only
                // the last one is linked and kept.
                domLst[d.Lvl][d.ID] = d;
            }


            FillDomains(domLst, chlNod, supNod);

            foreach (var featEle in featsInfo)
            {
                int domID = featEle.Attr("Dom").ToInt(0);
                int domLvl = featEle.Attr("Lvl").ToInt(0);
                // Falls back to the negated ID, e.g. Dom="3" finds a domain stored as -3; if
                // neither exists, the dictionary throws.
                G3Domain dom = domLst[domLvl].ContainsKey(domID) ? domLst[domLvl][domID] : domLst[domLvl][-domID];
                // The feature class is resolved from its type name, and the new feature then reads
                // its own settings from the element.
                G3Feature f = G3Feature.CreateFeature<G3Feature>(GetFeatureType(featEle.Attr("Type")), dom, null);
                f.ReadXml(featEle);

                dom.Features.Add(f);
            }
        }


        public void ReadDiscreteXml(XElement modelNode)
        {
            var CI = System.Globalization.CultureInfo.InvariantCulture;


            XElement nodeInfo = modelNode.Element("Nodes");
            IEnumerable<XElement> domsInfo = modelNode.Element("Domains").Elements();
            IEnumerable<XElement> featsInfo = modelNode.Element("Features").Elements();
            // If Domains is already set, the hierarchy in the XML is ignored and the existing
            // domains are rebuilt instead.
            bool isWrtRng = this.Domains != null;

            List<double[]> ndLst = string.IsNullOrWhiteSpace(nodeInfo?.Value) ? null :
                nodeInfo.Value.Split(';').Select(s => s.Split(',').Select(v => double.Parse(v, CI)).ToArray()).ToList();

                        
            if (ndLst != null)
            {
                Nodes = new DNode[ndLst.Count];

                for (int ndIt = 0; ndIt < ndLst.Count; ++ndIt)
                {
                    Nodes[ndIt] = new DNode(ndLst[ndIt], ndIt);
                }                
            }


            if (isWrtRng)
            {
                RenewDomains();
            }
            else
            {
                Dictionary<G3Domain, List<int>> chlNod = new Dictionary<G3Domain, List<int>>();
                Dictionary<G3Domain, List<int>> supNod = new Dictionary<G3Domain, List<int>>();
                Dictionary<int, Dictionary<int, G3Domain>> domLst = new Dictionary<int, Dictionary<int, G3Domain>>();
                Domains = new Dictionary<int, List<G3Domain>>();


                foreach (var domInfo in domsInfo)
                {
                    // Unlike ReadXml, the Size attribute is not read here.
                    G3Domain d = new G3Domain(0, 0);
                    d.ID = domInfo.Attr("ID").ToInt(0);
                    d.Lvl = domInfo.Attr("Lvl").ToInt(0);

                    XElement chlElm = domInfo.Element("Children");
                    XElement supElm = domInfo.Element("Superiors");
                    chlNod[d] = string.IsNullOrWhiteSpace(chlElm?.Value) ? null : chlElm.Value.Split(',').Select(int.Parse).ToList();
                    supNod[d] = string.IsNullOrWhiteSpace(supElm?.Value) ? null : supElm.Value.Split(',').Select(int.Parse).ToList();

                    if (!domLst.ContainsKey(d.Lvl))
                    {
                        domLst[d.Lvl] = new Dictionary<int, G3Domain>();
                    }

                    domLst[d.Lvl][d.ID] = d;
                }


                FillDomains(domLst, chlNod, supNod);
            }

            // The coordinate count of the first node is used as the dimension for the feature
            // values below.
            int ndArrLen = Nodes != null && Nodes.Length > 0 ? Nodes[0].Crd.Length : 0;
            int minLvl = 0;
            Dictionary<int, Dictionary<int[], DSimplex>> simplexes = new Dictionary<int, Dictionary<int[], DSimplex>>();
            Dictionary<int, Dictionary<int[], DSimplex>> interfaces = new Dictionary<int, Dictionary<int[], DSimplex>>();


            if (Nodes != null)
            {
                foreach (var nd in Nodes)
                {
                    // One bucket per node ID; a simplex goes into the bucket of its smallest node
                    // index, so Simplexes must only use indices that are node IDs.
                    simplexes[nd.ID] = new Dictionary<int[], DSimplex>(new IntArrayComparerContent());
                    interfaces[nd.ID] = new Dictionary<int[], DSimplex>(new IntArrayComparerContent());
                }
            }


            foreach (var domInfo in domsInfo)
            {
                int ID = domInfo.Attr("ID").ToInt(0);
                int lvl = domInfo.Attr("Lvl").ToInt(0);

                //Renew a simplex and interface dictionaries for better memory utilization
                if (lvl > minLvl) {
                    minLvl = lvl;
                    var temporary = interfaces;
                    interfaces = simplexes;
                    simplexes = temporary;
                    foreach (int id in simplexes.Keys) {simplexes[id].Clear();}
                }

                XElement smpElm = domInfo.Element("Simplexes");
                XElement ifcElm = domInfo.Element("Interfaces");
                // Each ";" group lists the node indices of one simplex or interface, e.g.
                // "0,1,2;1,2,3" at level 2 gives two triangles.
                List<int[]> smpLst = string.IsNullOrWhiteSpace(smpElm?.Value) ? null :
                    smpElm.Value.Split(';').Select(s => s.Split(',').Select(v => int.Parse(v)).ToArray()).ToList();
                List<int[]> ifcLst = string.IsNullOrWhiteSpace(ifcElm?.Value) ? null :
                    ifcElm.Value.Split(';').Select(s => s.Split(',').Select(v => int.Parse(v)).ToArray()).ToList();


                FillDiscreteDomains(lvl, ID, smpLst, ifcLst, simplexes, interfaces);
            }


            foreach (var featEle in featsInfo)
            {
                int domID = featEle.Attr("Dom").ToInt(0);
                int domLvl = featEle.Attr("Lvl").ToInt(0);
                Type featType = GetFeatureType(featEle.Attr("Type"));
                // First throws if no domain at that level has the ID; there is no negated-ID
                // fallback here.
                G3Domain dom = Domains[domLvl].First(d => d.ID == domID);

                // A feature of a given type is created once per domain; later elements of that
                // type only add discrete values to it.
                if (!dom.ContainsFeature(featType)){
                    G3Feature f = G3Feature.CreateFeature<G3Feature>(featType, dom, null);
                    f.ReadXml(featEle);
                
                    dom.Features.Add(f);
                }

                var currFeat = dom.FeatureOfType(featType);

                if(currFeat is Telmeza.G3.Features.G3ValueFeature){ 
                    ((currFeat as Telmeza.G3.Features.G3ValueFeature)).ReadDiscreteXml(featEle, ndArrLen);
                } else { //Orientation Feature

                        // Values for other features use the same "a,b;c,d" invariant-culture
                        // format as the nodes.
                        var valLstStr = string.IsNullOrWhiteSpace(featEle?.Value) ? null :
                        featEle.Value.Split(';').Select(s => s.Split(',').Select(v => double.Parse(v, CI)).ToArray()).ToList();

                    currFeat.Orn = currFeat.FillOrientations(valLstStr, ndArrLen, ndArrLen);
                }
            }
        }

        public void WriteXml(XmlWriter writer)
        {
        }

        /// <summary>
        /// Links each domain to its children at lvl-1 and its superiors at lvl+1 in both
        /// directions; the Contains checks stop duplicates when both sides list each other. A
        /// missing level or ID throws.
        /// </summary>
        private void FillDomains(Dictionary<int, Dictionary<int, G3Domain>> domLst, Dictionary<G3Domain, List<int>> chlLst, Dictionary<G3Domain, List<int>> supLst)
        {
            foreach (int lvl in domLst.Keys)
            {
                foreach (G3Domain d in domLst[lvl].Values)
                {
                    if (!Domains.ContainsKey(lvl))
                    {
                        Domains[lvl] = new List<G3Domain>();
                    }

                    Domains[lvl].Add(d);

                    if (chlLst[d] != null)
                    {
                        foreach (int c in chlLst[d])
                        {
                            G3Domain chlDom = domLst[lvl-1][c];
                            if (!d.Chl.Contains(chlDom))
                            {
                                d.Chl.Add(chlDom);
                            }
                            if (!chlDom.Sup.Contains(d))
                            {
                                chlDom.Sup.Add(d);
                            }
                        }
                    }

                    if (supLst[d] != null)
                    {
                        foreach (int s in supLst[d])
                        {
                            G3Domain supDom = domLst[lvl + 1][s];
                            if (!d.Sup.Contains(supDom))
                            {
                                d.Sup.Add(supDom);
                            }
                            if (!supDom.Chl.Contains(d))
                            {
                                supDom.Chl.Add(d);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// At level lvl each simplex has lvl+1 nodes and each face has lvl nodes (lvl=2: triangles
        /// with edge faces). Faces are shared through the dictionaries, and a face that is already
        /// a lower-level simplex links this domain to that simplex's domain as a child.
        /// </summary>
        private void FillDiscreteDomains(int lvl, int ID, List<int[]> smpLst, List<int[]> ifcLst, Dictionary<int, Dictionary<int[], DSimplex>> simplexes, Dictionary<int, Dictionary<int[], DSimplex>> interfaces){

            int lenLvl = Nodes[0].Crd.Length, domLvl = lvl + 1, smpLvl = lvl;
            Box box = new Box(lenLvl, null, null); 
            int[][] smpFce = Synevan.Mesh.DSimplex.FceSet[lvl];
            List<DSimplex> smpLst1 = new List<DSimplex>();
            List<DSimplex> fceLst1 = new List<DSimplex>();
            List<DSimplex> fceLst = new List<DSimplex>();
            // A negative ID means the domain is chosen after the loop, from the child domains its
            // faces touch.
            bool isNtEmty = ID >= 0;
            G3Domain dom = null;
            HashSet<DDomain> domChl = new HashSet<DDomain>();

            if (isNtEmty)
            {
                dom = Domains[lvl].FirstOrDefault(d => d.ID == ID);
                // A domain that is missing from the level is created and added.
                if (dom == null) { Domains[lvl].Add(dom = new G3Domain(ID, lvl)); }
            }

            for (int smpIt = 0; smpLst != null && smpIt < smpLst.Count; ++smpIt)
            {
                var smpNds = smpLst[smpIt];
                DSimplex smp = null;
                int key = smpNds.Min();

                //Simplex creation
                if (!simplexes[key].ContainsKey(smpNds))
                {
                    DNode[] Nodes = new DNode[domLvl];
                    for (int ndInSmp = 0; ndInSmp < domLvl; ++ndInSmp) { Nodes[ndInSmp] = this.Nodes[smpNds[ndInSmp]]; }
                    smp = new DSimplex(Nodes, null, -1);
                    // A negative signed size means reversed orientation; swapping the first two
                    // nodes flips it, and the index array is swapped too so that the stored key
                    // and the faces follow the new order.
                    if(smp.Sze < 0.0)
                    {
                        smp.SwapNodes();
                        smpNds = Synevan.Numeric.Vec.SwapValues(smpNds, 0, 1);
                    }
                    smp.Sze = Math.Abs(smp.Sze);

                    // The bounding box is grown from every node's coordinates.
                    smp.Box = new Box(lenLvl, null, null);
                    foreach (DNode node in smp.Nod)
                        smp.Box.Union(node.Crd);

                    simplexes[key][smpNds] = smp;
                }
                else { smp = simplexes[key][smpNds]; }
                
                smpLst1.Add(smp);
                //Interface creation
                for (int fceIt = 0; fceIt < smpFce.GetLength(0); ++fceIt)
                {
                    var fceNds = smpFce[fceIt];
                    int[] fceNds_ = new int[lvl];
                    DSimplex fce = null;
                    // Maps the face's local positions to global node indices, e.g. local face
                    // {1,2} of simplex [7,4,9] gives [4,9].
                    for (int i = 0; i < lvl; i++) { fceNds_[i] = smpNds[fceNds[i]]; }
                    key = fceNds_.Min();

                    if (!interfaces[key].ContainsKey(fceNds_))
                    {
                        DNode[] Nodes = new DNode[smpLvl];
                        for (int Iy = 0; Iy < smpLvl; Iy++) { Nodes[Iy] = this.Nodes[fceNds_[Iy]]; }
                        fce = new DSimplex(Nodes, null, -1);
                        if(fce.Sze < 0.0)
                        {
                            fce.SwapNodes();
                            fceNds_ = Synevan.Numeric.Vec.SwapValues(fceNds_, 0, 1);
                        }
                        fce.Sze = Math.Abs(fce.Sze);

                        fce.Box = new Box(lenLvl, null, null);
                        foreach (DNode node in fce.Nod)
                            fce.Box.Union(node.Crd);

                        interfaces[key][fceNds_] = fce;
                        fceLst1.Add(fce);
                    }
                    else 
                    { 
                        fce = interfaces[key][fceNds_]; 
                        // The face exists already: it is shared with an earlier simplex of this
                        // domain or is a simplex of a lower-level domain; its Dom is recorded to
                        // pick this domain by its children later.
                        domChl.Add(fce.Dom);

                        // Only a domain exactly one level below becomes a child.
                        if (dom != null && fce.Dom != null && (dom.Lvl - fce.Dom.Lvl) == 1)
                        {
                            if (!dom.Chl.Contains(fce.Dom))
                            {
                                dom.Chl.Add(fce.Dom);
                            }

                            if (!fce.Dom.Sup.Contains(dom))
                            {
                                fce.Dom.Sup.Add(dom);
                            }
                        }
                    }

                    //Simplex adding
                    smp.Fce.Add(fce); fce.Sup.Add(smp);
                }

                box.Union(smp.Box);
            }

                                                
            // Only faces created at this level with exactly two adjacent simplexes become
            // interfaces; boundary faces have one simplex and are left out.
            fceLst = fceLst1.Where(f => f.Sup.Count == 2).ToList();
            
            // For a negative ID, takes the first domain whose children all appear among the
            // touched domains; a domain with no children always matches, since All on an empty
            // list is true.
            if(!isNtEmty) dom = Domains[lvl].FirstOrDefault(d => d.Chl.All(chlOne => domChl.Any(chlTwo => (object)chlOne == (object)chlTwo)));
            if (dom != null)
            {          
                foreach (DSimplex smp in smpLst1)
                    smp.Dom = dom; 

                foreach (DSimplex fce in fceLst)
                    fce.Dom = dom;
                
                dom.Smp = smpLst1;
                dom.Ifc = fceLst;
                dom.Box = box;
            }
        }

        /// <summary>
        /// Replaces every domain with a new object level by level from the lowest up, so the
        /// children of a new domain are the already renewed objects one level below, and features
        /// are moved to the new domain.
        /// </summary>
        private void RenewDomains()
        {
            // Levels must be contiguous between the minimum and maximum; a gap makes the lookup of
            // the missing level throw.
            for (int lvl = Domains.Keys.Min(); lvl <= Domains.Keys.Max(); ++lvl)
            {
                List<G3Domain> doms = new List<G3Domain>();

                foreach (G3Domain dom in Domains[lvl].ToList())
                {
                    G3Domain ait = new G3Domain(dom.ID, lvl);
                    ait.Sze = dom.Sze;

                    foreach (var chlOld in dom.Chl)
                    {
                        // First throws if the renewed level below has no domain with the old
                        // child's ID.
                        G3Domain chl = Domains[lvl - 1].First(d => d.ID == chlOld.ID);
                        ait.Chl.Add(chl); chl.Sup.Add(ait);
                    }

                    foreach (var fea in dom.Features.ToList())
                    {
                        fea.RenewDomain(ait);
                        ait.Features.Add(fea);
                    }

                    doms.Add(ait);
                }

                Domains[lvl] = doms;
            }
        }

        /// <summary>
        /// Returns G3Feature type by its name. Type is defined by Name in the namespace Telmeza.G3.Features.
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private Type GetFeatureType(string typeName) => Type.GetType(string.Format("Telmeza.G3.Features.{0}", typeName));
    }
}
