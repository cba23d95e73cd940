/*
 * Builds joint, tie and hinge elements along the edges of a two-dimensional finite element mesh,
 * and maps averaged field values from an earlier solution onto the current nodes. FormJoint
 * chooses a joint kind from the domain type string and the number of supporting simplices, then
 * orients the interface normal. It gets materials from GetInterfaceMaterial and matching nodes
 * from GetJointNodes, then creates offset triangle pairs through FormJointElement, which appends
 * them to Elt. FormHinge adds hinge elements at the ends of plate edges. MapFromFemAveraged walks
 * domains level by level, interpolating each node from a stored simplex tree and reusing values
 * for nodes at equal coordinates. All of these read and extend the shared dictionaries SmpDic,
 * CplDic, Nod, NbrDom, NbrCrs and Elt, which must already be filled for the mesh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Telmeza.Fem;
using Telmeza.Mesh.D2;
using G2FElement = Synevan.Analysis.G2.G2FElement;
using G2Extension = Synevan.Analysis.G2.G2Extensions;
using G2FEJoint = Synevan.Analysis.G2.G2FEJoint;
using G2FENode = Synevan.Analysis.G2.G2FENode;
using G2FENodeStatic = Synevan.Analysis.G2.G2FENodeStatic;
using Synevan.Data;
using Synevan.Localize;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Shapes;

namespace Synevan.Analysis.G2
{
    // Contains the finite element mapping functions which map new to istart points from an older fem
    //
    public partial class G2FEM
    {
        /// <summary>
        /// Owning analysis; MapFromFemAveraged reads its Type, Hardening, Fem and Var at the end.
        /// </summary>
        internal G2Analysis Analysis;

        internal FEInfo Info;
        internal SimplexMesh Mesh;

        internal Dictionary<EFEType, Dictionary<EFEDofType, bool>> NbrDom;
        internal Dictionary<EFEType, Dictionary<EFEDofType, bool>> NbrCrs;
        /// <summary>
        /// Node lists per element type and DOF type; the list for the joint or hinge type is passed
        /// to every joint or hinge constructor here.
        /// </summary>
        internal Dictionary<EFEType, Dictionary<EFEDofType, List<G2FENode>>> Nod;

        /// <summary>
        /// Elements grouped by domain and element type. Joints and hinges are appended here, so the
        /// inner dictionary must already hold the new type; FormHinge calls SetElementDictionary
        /// first for this.
        /// </summary>
        internal Dictionary<D2Domain, SortedDictionary<EFEType, List<G2FElement>>> Elt;

        /// <summary>
        /// Elements built on each simplex; FormJoint treats the last element in a list as the one
        /// representing that simplex.
        /// </summary>
        internal Dictionary<DSimplex, List<FElement>> SmpDic;
        /// <summary>
        /// Node couplings, extended through CoupleNodes when a tie has no interface material.
        /// </summary>
        internal Dictionary<FENode, List<FECoupling>> CplDic;

        /// <summary>
        /// Total DOF count per DOF type; MapFromFemAveraged reallocates a Var array whose length
        /// differs from it.
        /// </summary>
        internal Dictionary<EFEDofType, int> TotDof;
        internal Dictionary<EFEType, bool> Joint;

        /// <summary>
        /// Splits a mesh boundary into joint segments (two solid elements).
        /// The first integration point is for the boundary and the second integration point is free
        /// Line/Triangle: vtxCrd = [2,DIM] gets overwritten with the new nodes (i.e. dupes if the interface is disconnected)!
        /// </summary>
        internal void FormJoint(int lvl, D2Simplex ifc, String domTyp)
        {
            // A simplex with no supports lies on neither a boundary nor an interface, so nothing
            // is formed.
            if (ifc.Sup.Count == 0) return;

            int DIM = Mesh.Dim;
            int VTX = ifc.Nod.Length;
            // Stays 1 except for an axisymmetric shear joint between two supports, where it
            // becomes 2 and the joint is stacked twice along the normal.
            int rep = 1;              // x represent boundary/interface integration points
            // Changes sign whenever the normal is reversed below; it is passed to CoupleNodes and
            // its sign is multiplied into a tie joint's ID.
            int mul = -1;             // -1 for backward IGJ (along the vector) and 1 for forward IJG (oposite to the vector)
            List<DSimplex> nbr = new List<DSimplex>();
            // -1 matches no case of the switch on typ, so an unassigned type forms no element,
            // e.g. a ShearJoint with no interface material and a single support.
            EFEJointType typ = (EFEJointType)(-1);

            //
            D2Domain dom = ifc.Dom as D2Domain;
            SynevanShape shp = dom.Shp;
            Material mat = null;
            Material[] slaMat = null;
            DSimplex pri = null;

            // Set only for Slave joints; each joint element then takes one of the two side
            // materials in place of mat.
            bool islaJnt = false;
            List<FENode> evtNod = null;
            List<FENode> oddNod = null;
            // Every interface vertex starts as needing new nodes; only the two-sided Leaky case
            // clears entries, where both sides share a node.
            bool[] IsNodeNew = new bool[ifc.Nod.Length];
            for (int I = 0; I < ifc.Nod.Length; I++) IsNodeNew[I] = true;

            // With any other vertex count the method ends without forming elements.
            if (VTX == 2)                   // only for edges, triangy is taken care of in InitElements
            {
                switch (domTyp)
                {
                    case "Plate":
                    case "Pile":
                    case "Nail":
                    case "GeoGrid":
                        typ = EFEJointType.Tie;
                        break;
                    case "ShearJoint":
                        // A shear joint with its own interface material becomes Leaky; without
                        // one, only an interface between two supports becomes Slave.
                        if ((mat = GetInterfaceMaterial(lvl, dom)) != null)
                            typ = EFEJointType.Leaky;
                        else if (ifc.Sup.Count == 2) typ = EFEJointType.Slave;
                        break;
                    case "JointSolid":
                        if (ifc.Sup.Count == 2) typ = EFEJointType.Slave;
                        break;
                    case "JointFlow":
                        // A flow joint is Leaky, with the interface material, only when its shape
                        // also carries a ShearJoint feature; otherwise it is Slave, even with one
                        // support.
                        if ((ifc.Dom as D2Domain).Shp.ContainsFeature(typeof(ShearJoint)))
                        {
                            mat = GetInterfaceMaterial(lvl, dom);
                            typ = EFEJointType.Leaky;
                        }
                        else typ = EFEJointType.Slave;
                        break;
                }

                //-------------------------------------------------
                // Get Pri Sup for Slave or Grid Simplices
                // Get Normals for the Boundary or the Interface
                //-------------------------------------------------
                double[,] bas = new double[DIM, DIM];
                double[] ifcNor = new double[DIM];       // interface normal vector
                double[] shpNor = new double[DIM];       // shape   normal vector
                double[] nor = new double[DIM];          // interface to prime vector
                // Normal of the simplex from its own vertex order; it is later compared with
                // ifcNor to detect vertices listed the opposite way.
                shpNor = ifc.Normal(ref shpNor, bas, 0);
                bool shdOrt = true;                      // shpNor should be orthogonal ?

                if (shp is Edge)
                {
                    // For an edge shape the normal is taken from the shape at the simplex centre,
                    // divided by SclFct because mesh coordinates are scaled. shdOrt is true when
                    // the vector from the first support's centre to the interface centre points
                    // along that normal, i.e. Sup[0] lies behind it.
                    ifcNor = shp.Normal(Vec.Divide(ifc.Cnt, Mesh.SclFct).ToPoint()).ToArray();
                    nor = Vec.Minus(ifc.Cnt, ifc.Sup[0].Cnt, nor);
                    shdOrt = Calc.DotProduct(ifcNor, nor) > 0;
                }
                else ifcNor = Vec.CopyTo(shpNor, ifcNor);

                switch (typ)
                {
                    case EFEJointType.Slave:
                        // The support behind the shape normal becomes the prime side pri, and the
                        // other support becomes the single neighbour.
                        pri = shdOrt ? ifc.Sup[0] : ifc.Sup[1];
                        nbr.Add(shdOrt ? ifc.Sup[1] : ifc.Sup[0]);             // slv smpMap for nodes matching
                        slaMat = new Material[] { (pri.Dom as D2Domain).Shp.FeatureOfType<Solid>().Material,
                                                  (nbr[0].Dom as D2Domain).Shp.FeatureOfType<Solid>().Material };
                        Material smpMat = null;
                        // smpMat ends as the last side material that is neither Rigid nor
                        // impermeable, and any Rigid or impermeable side is given it. Example: a
                        // Rigid prime side and a permeable soil neighbour give soil on both sides;
                        // if neither side qualifies, both keep their own.
                        foreach (Material jMat in slaMat)
                            if (jMat.MaterialTypeName.Name != "Rigid" && !jMat.IsImpermeable)
                                smpMat = jMat;
                        if (smpMat != null)
                            for (int I = 0; I < 2; I++)
                                if (slaMat[I].MaterialTypeName.Name == "Rigid" || slaMat[I].IsImpermeable)
                                    slaMat[I] = smpMat;
                        islaJnt = true;
                        break;
                    case EFEJointType.Leaky:
                        if (ifc.Sup.Count == 1)                     // boundary
                        {
                            // On a boundary, the interface simplex itself is the prime side and
                            // its only support is the neighbour.
                            pri = ifc;
                            nbr.Add(ifc.Sup[0]);
                        }
                        else if (ifc.Sup.Count == 2)                // interface
                        {
                            rep = (Info.ElementCode == EFECode.Axisymmetric && domTyp == "ShearJoint") ? 2 : 1;
                            pri = shdOrt ? ifc.Sup[0] : ifc.Sup[1];
                            nbr.Add(shdOrt ? ifc.Sup[1] : ifc.Sup[0]);
                            // Nodes of each side are collected at the interface vertices, from the
                            // elements of that side, in vertex order.
                            evtNod = GetJointNodes(ifc.Nod, SmpDic[pri]);
                            oddNod = GetJointNodes(ifc.Nod, SmpDic[nbr[0]]);
                            // Each side must yield exactly one node per vertex; a vertex matched
                            // by nodes of several elements adds extra entries and raises this.
                            if (evtNod.Count != ifc.Nod.Length || oddNod.Count != ifc.Nod.Length)
                                throw new Exception("Wrong number of nodes in Joint lists");
                            for (int I = 0; I < ifc.Nod.Length; I++)
                                IsNodeNew[I] = evtNod[I] != oddNod[I];

                        }
                        break;
                    case EFEJointType.Tie:
                        // A tie takes the interface as prime and every support as a neighbour, so
                        // the loop below runs once per support.
                        pri = ifc;
                        nbr = ifc.Sup;
                        break;
                }

                if (pri != null)
                {
                    // interface element: evt is from the prime simplex side, odd is from the other side
                    G2FElement evtSmp = SmpDic.ContainsKey(pri) ? SmpDic[pri].Last() as G2FElement : null;    // joint node
                    HashSet<FENode> nbrSet = new HashSet<FENode>();
                    // One row per interface vertex plus one for the extra joint vertex, holding
                    // the offsets applied to the joint vertices.
                    double[,] oldVtxDsp = new double[ifc.Nod.Length + 1, DIM];
                    double[] nulDsp = new double[DIM];
                    double[][] evtCrd = new double[ifc.Nod.Length][];

                    foreach (D2Simplex nbrSmp in nbr)
                    {
                        // A neighbour with no registered elements ends the whole method, not just
                        // this neighbour.
                        if (!SmpDic.ContainsKey(nbrSmp)) return;
                        G2FElement oddSmp = SmpDic[nbrSmp].Last() as G2FElement;
                        List<FElement> add = new List<FElement> { evtSmp, oddSmp };   // fence posts from both sides
                        //-----------------------------
                        // duplicate interface Fog Wall
                        //-----------------------------
                        nor = Vec.Minus(nbrSmp.Cnt, pri.Cnt, nor);
                        // When the neighbour's centre lies behind ifcNor, Vec.Negate is applied to
                        // ifcNor and mul changes sign, so the normal points from pri toward the
                        // neighbour for this pass.
                        if (Calc.DotProduct(ifcNor, nor) < 0)                       // change pri to nbr + reverse direction too
                        {
                            Vec.Negate(ifcNor);
                            mul = -mul;
                        }

                        evtCrd = ifc.ToJagged(evtCrd);
                        // The interface coordinates are read into evtCrd, and the first two are
                        // swapped when shpNor opposes ifcNor, so the vertex order follows ifcNor.
                        if (Calc.DotProduct(ifcNor, shpNor) < 0)                    // fixes sign issue when vertices are defined in opposite direction
                            Dense.SwapRows(evtCrd, 0, 1);

                        if (typ == EFEJointType.Tie)
                        {
                            // The material is read from the side of the prime edge that faces
                            // ifcNor. With none, the tie is made by coupling nodes directly, and
                            // no joint is formed for this neighbour.
                            mat = GetInterfaceMaterial(lvl, pri.Dom as D2Domain, pri, ifcNor);

                            if (mat == null)   // solid tie (must force continuity somehow too!!!)
                            {
                                evtSmp.CoupleNodes(VTX, DIM, CplDic, add[1], Info.ElementCode == EFECode.Axisymmetric
                                    ? EFEDofType.RotationalDisplacement : EFEDofType.Displacement, mul);
                                continue;
                            }
                            else dom = nbrSmp.Dom as D2Domain;

                            add[0] = null;
                        }

                        Vec.Init(nulDsp, 0);
                        // Every row of eltDsp[0] is zero and every row of eltDsp[1] is ifcNor
                        // times rep; both are passed to the joint as element displacements.
                        List<double[,]> eltDsp = new List<double[,]>() { new double[ifc.Nod.Length + 1, DIM], new double[ifc.Nod.Length + 1, DIM] };
                        for (int I = 0; I < ifc.Nod.Length + 1; I++)
                        {
                            Vec.CopyTo(nulDsp, eltDsp[0], I);      // first element displacement
                            Vec.CopyTo(Vec.Multiply(ifcNor, rep, nor), eltDsp[1], I); // second element displacement
                        }

                        // Each pass irp adds a layer one normal step further out: first-side
                        // vertices move by irp times ifcNor and second-side vertices by irp plus
                        // one.
                        for (int irp = 0; irp < rep; irp++)                            // to generate slip surface plasticity
                        {
                            for (int I = 0; I < DIM; I++)                         // last node rotates instead of moving!
                            {
                                nbrSet.Clear();
                                bool isNew = true;
                                double[][] vtxCrd = new double[ifc.Nod.Length + 1][];
                                for (int J = 0; J < DIM - I; J++)                  // first element
                                {
                                    // For a doubled leaky joint, isNew fails when a node is
                                    // already in the set, which happens when both sides share a
                                    // node at a vertex of this triangle; no joint is then formed.
                                    if (typ == EFEJointType.Leaky && rep == 2) isNew &= nbrSet.Add(evtNod[J]);
                                    vtxCrd[J] = evtCrd[J];
                                    if (IsNodeNew[J]) Vec.CopyTo(Vec.Multiply(ifcNor, irp, nulDsp), oldVtxDsp, J);         // compute displacement
                                }

                                for (int J = DIM; J > DIM - I - 1; J--)                   // second element
                                {
                                    if (typ == EFEJointType.Leaky && rep == 2) isNew &= nbrSet.Add(oddNod[J - 1]);
                                    vtxCrd[J] = evtCrd[J - 1];
                                    if (IsNodeNew[J - 1]) Vec.CopyTo(Vec.Multiply(ifcNor, irp + 1, nulDsp), oldVtxDsp, J);
                                }
                                if (isNew)                                           // if one of the nodes is new then all are new!
                                {
                                    // For DIM 2, I = 0 gives 0 < 1 and slaMat[0], the prime side;
                                    // I = 1 gives 1 < 0, false, and slaMat[1]. Each triangle thus
                                    // takes the material of the side that holds two of its
                                    // vertices.
                                    if (islaJnt) mat = (I < DIM - I - 1) ? slaMat[0] : slaMat[1];
                                    G2FEJoint jntSmp = FormJointElement(domTyp == "JointFlow" ? EFEType.JointFlow : EFEType.JointSolid,
                                        VTX, dom, ifc, mat, add, vtxCrd, oldVtxDsp, eltDsp);
                                    // A null result means the element got no domain and was not
                                    // registered, so nothing more is done for this triangle.
                                    if (jntSmp != null)
                                    {
                                        // The new joint replaces the first fence post, so the next
                                        // triangle or layer attaches to it.
                                        add[0] = jntSmp;
                                        bas = eltDsp[0];                          // eltDsp is empty on the second run
                                        // Copies this joint's offsets into eltDsp[0], which the
                                        // next joint receives as its first element displacement.
                                        Dense.CopyTo(oldVtxDsp, ref bas, 0, -1, 0, -1);
                                        if (typ == EFEJointType.Tie)
                                        {
                                            // The prime element is coupled only to the first
                                            // triangle of each tie neighbour.
                                            if (I == 0) evtSmp.CoupleNodes(VTX, DIM, CplDic, jntSmp, Info.ElementCode == EFECode.Axisymmetric
                                                ? EFEDofType.RotationalDisplacement : EFEDofType.Displacement, mul, oldVtxDsp);
                                            jntSmp.ID *= Math.Sign(mul);      // to update ElementStress correctly
                                            jntSmp.Ref = oddSmp;
                                        }
                                        else
                                        {
                                            bool evtPrm = (evtSmp != null) && !evtSmp.Mat.IsImpermeable;
                                            bool oddPrm = (oddSmp != null) && !oddSmp.Mat.IsImpermeable;
                                            // Prefers a permeable element as the reference: pmvSmp
                                            // tries the prime side first and nmvSmp the neighbour
                                            // first, falling back to any non-null element.
                                            FElement pmvSmp = evtPrm ? evtSmp : oddPrm ? oddSmp : (evtSmp != null ? evtSmp : oddSmp);
                                            FElement nmvSmp = oddPrm ? oddSmp : evtPrm ? evtSmp : (oddSmp != null ? oddSmp : evtSmp);
                                            // The first half of the triangles, counted over layers
                                            // and I, reference pmvSmp and the rest nmvSmp. With
                                            // rep 1 and DIM 2: I = 0 gives 0 < 1, and I = 1 gives
                                            // 1 < 1, false. With rep 2, both triangles of layer 0
                                            // go to pmvSmp and both of layer 1 to nmvSmp.
                                            bool pmv = irp * DIM + I < rep * DIM / 2;
                                            jntSmp.Ref = (pmv ? pmvSmp : nmvSmp) as G2FElement;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        // Get Node List for a Joint boundary
        //
        public List<FENode> GetJointNodes(DNode[] vtxLst, List<FElement> eltLst)
        {
            List<FENode> jntLst = new List<FENode>();
            // Matched DOF type: SlopePhi for a slope analysis, otherwise rotational displacement
            // for axisymmetric elements and displacement for the rest.
            EFEDofType evtTyp = (Info.AnalysisType == EAnalysisType.SLOPE) ? EFEDofType.SlopePhi :
                (Info.ElementCode == EFECode.Axisymmetric) ? EFEDofType.RotationalDisplacement : EFEDofType.Displacement;

            foreach (DNode vtx in vtxLst)
            {
                // Every node of every element is tested against each vertex, so the result follows
                // vertex order but can hold fewer or more entries than there are vertices.
                foreach (FENode nod in eltLst.SelectMany(elt => elt.Nod[evtTyp]))
                {
                    if (Vec.Equal(vtx.Crd, nod.Crd, 1e-12))
                        jntLst.Add(nod);
                }
            }

            return jntLst;
        }

        // Creates a joint element from the given vertices and displacements and registers it with its domain
        //
        internal G2FEJoint FormJointElement(EFEType jntTyp, int lvl, D2Domain dom, DSimplex smp, Material mat = null, List<FElement> nbrElt = null,
            double[][] vtxCrd = null, double[,] vtxDsp = null, List<double[,]> eltDsp = null)
        {
            double[,] crd = null;
            // The offsets are added to the coordinates before the orientation test, since the
            // offset vertices give the element's shape.
            crd = Dense.Plus(Jag.ToMatrix(vtxCrd), vtxDsp, ref crd, 0, 0);
            // A negative signed volume means reversed orientation; swapping the first two rows of
            // both the caller's coordinate and offset arrays corrects it.
            if (Lagrange.SmpVolume(crd, crd.GetLength(1), 0, null) < 0)       // keep a positive orientation
            {
                Dense.SwapRows(vtxCrd, 0, 1);
                Dense.SwapRows(vtxDsp, 0, 1);
            }
            G2FEJoint jnt = new G2FEJoint(jntTyp, Mesh.Dim, lvl, Nod[jntTyp], SmpDic, dom, smp,
                FElement.Are[jntTyp], NbrDom[jntTyp], NbrCrs[jntTyp], nbrElt,
                null, vtxCrd, vtxDsp, eltDsp, null);
            // Only solid and flow joints get a material, falling back to the domain's Solid
            // material when none is given.
            if (jntTyp == EFEType.JointSolid || jntTyp == EFEType.JointFlow)
                jnt.Mat = mat ?? dom.Shp.FeatureOfType<Solid>().Material;
            // The constructor can leave Dom null; such an element is dropped and not added to Elt.
            if (jnt.Dom == null) return null;
            Elt[dom][jntTyp].Add(jnt);
            return jnt;
        }

        // Get Materials for Ties/Grids/Joints/Plates/Piles/Nails/GeoGrids
        //
        internal Material GetInterfaceMaterial(int lvl, D2Domain dom, DSimplex ifc = null, double[] ifcNor = null)
        {
            Material mat = null;
            // Minus is used unless an interface, a normal and level 1 are all given.
            EEdgeSide side = EEdgeSide.Minus;
            if (ifc != null && ifcNor != null && lvl == 1)       // pile reinforcement level
            {
                Edge shp = (ifc.Dom as D2Domain).Shp as Edge;
                // Plus when ifcNor points against the edge normal at the interface centre; Minus
                // when it points with it or the product is zero.
                side = (ifcNor.ToVector() * shp.Normal(ifc.Cnt.ToPoint())) < 0 ? EEdgeSide.Plus : EEdgeSide.Minus;  // same as shpNormal -> Minus
            }
            switch (dom.FEType)
            {
                case EFEType.Plate:
                    Plate plt = dom.Shp.FeatureOfType<Plate>();
                    if (plt != null)
                        mat = (side == EEdgeSide.Minus) ? plt.InterfaceMinus : plt.InterfacePlus;
                    break;
                case EFEType.GeoGrid:
                    GeoGrid grd = dom.Shp.FeatureOfType<GeoGrid>();
                    if (grd != null)
                        mat = (side == EEdgeSide.Minus) ? grd.InterfaceMinus : grd.InterfacePlus;
                    break;
                // Piles and nails return no interface material.
                case EFEType.Pile:
                    break;
                case EFEType.Nail:
                    break;
                default:
                    // Other domain types take the material of a ShearJoint feature if the shape
                    // has one; otherwise the result is null.
                    if (dom.Shp.ContainsFeature(typeof(ShearJoint))) mat = (dom.Shp.FeatureOfType<ShearJoint>() as Structural).Material;
                    break;
            }
            return mat;
        }

        /// <summary>
        /// Adds a hinge at the plate edge's begin or end node when the plate defines a hinge
        /// material there and the element's simplex contains that node, whose position is scaled by
        /// SclFct to mesh coordinates.
        /// </summary>
        internal G2FElement FormHinge(int lvl, D2Domain dom, Plate plate, G2FElement elt, SortedList<EAnalysisType, List<EAnalysisPhase>> analyses)
        {
            Edge edg = dom.Shp as Edge;
            G2FElement eltJht = null;
            if (plate.HingeBegin != null && elt.Smp.FindNode(Vec.Scale(edg.NodBgn.Position.ToArray(), Mesh.SclFct)) >= 0)
            {
                // only a child domain have simplices...
                foreach (D2Domain chl in dom.Chl)
                {
                    // The hinge is built on the first simplex of the child domain whose shape is
                    // that edge node itself.
                    if (chl.Shp == edg.NodBgn)
                    {
                        SetElementDictionary(dom, EFEType.Hinge, analyses);
                        double[][] vtxCrd = new double[chl.Smp[0].Nod.Length][];
                        vtxCrd = chl.Smp[0].ToJagged(vtxCrd);
                        // The hinge receives the child simplex's vertex coordinates, no offsets,
                        // an empty neighbour list and the plate element elt as the last argument.
                        eltJht = new G2FEJoint(EFEType.Hinge, Mesh.Dim, lvl, Nod[EFEType.Hinge], SmpDic, dom, chl.Smp[0],
                            FElement.Are[EFEType.Hinge], NbrDom[EFEType.Hinge], NbrCrs[EFEType.Hinge], new List<FElement>(),
                            null, vtxCrd, null, null, elt);
                        eltJht.Mat = plate.HingeBegin;
                    }
                }
            }
            // The end node is handled the same way; when both ends qualify, eltJht afterwards
            // holds the end hinge.
            if (plate.HingeEnd != null && elt.Smp.FindNode(Vec.Scale(edg.NodEnd.Position.ToArray(), Mesh.SclFct)) >= 0)
            {
                foreach (D2Domain chl in dom.Chl)
                {
                    if (chl.Shp == edg.NodEnd)
                    {
                        SetElementDictionary(dom, EFEType.Hinge, analyses);
                        double[][] vtxCrd = new double[chl.Smp[0].Nod.Length][];
                        vtxCrd = chl.Smp[0].ToJagged(vtxCrd);
                        eltJht = new G2FEJoint(EFEType.Hinge, Mesh.Dim, lvl, Nod[EFEType.Hinge], SmpDic, dom, chl.Smp[0],
                            FElement.Are[EFEType.Hinge], NbrDom[EFEType.Hinge], NbrCrs[EFEType.Hinge], new List<FElement>(),
                            null, vtxCrd, null, null, elt);
                        eltJht.Mat = plate.HingeEnd;
                    }
                }
            }
            // Only a hinge that received a domain is registered under Hinge and returned;
            // otherwise the result is null.
            if (eltJht != null && eltJht.Dom != null)
            {
                Elt[eltJht.Dom as D2Domain][EFEType.Hinge].Add(eltJht);
                return eltJht;
            }
            return null;
        }

        // Interpolate all the fem variables from the fem point to the nodes of the new (istage) finite element mesh
        // 
        internal G2FEM MapFromFemAveraged(Dictionary<string, double[]> Var, Store averaged = null, G2FEM oldFem = null,
            Dictionary<string, double[]> oldVar = null, Dictionary<EFEDofType, Dictionary<string, int>> varLst = null)
        {
            double SclFct = Mesh.SclFct;
            int Dim = Mesh.Dim;

            EFECode typ = Info.ElementCode;

            // Uses the given averaged store or, when none is given, builds one from oldFem and
            // oldVar.
            Store store = averaged ??
                          new Store().StoreVarAveraged(oldFem, oldVar, varLst, 1);              // store the fem variables at stress or flow points

            Dictionary<EFEDofType, Dictionary<string, int>> VarLst = store.VarLst;

            foreach (EFEDofType dof in VarLst.Keys)                                   // create the new array variables
            {
                foreach (String var in VarLst[dof].Keys)
                {
                    // An array is reused and zeroed only if it exists with length TotDof[dof].
                    // Otherwise it is sized as the VarLst count times the rotational displacement
                    // ID plus one when that count is positive, or as TotDof[dof] when it is not.
                    if (!Var.ContainsKey(var) || Var[var].Length != TotDof[dof])
                        Var[var] = new double[VarLst[dof][var] > 0 ? VarLst[dof][var] * (FENode.IDs[EFEDofType.RotationalDisplacement] + 1) : TotDof[dof]];
                    else Vec.Init(Var[var], 0);
                }
            }

            // Nodes already given values, per DOF type, so a node shared by several elements is
            // filled once.
            Dictionary<EFEDofType, HashSet<G2FENode>> interpolated = new Dictionary<EFEDofType, HashSet<G2FENode>>();      // jagged array...
            // Root nodes keyed by a hash of their coordinates, per output element type and DOF
            // type, so distinct node objects at one location get the same values.
            Dictionary<EFEType, Dictionary<EFEDofType, Dictionary<long, G2FENode>>> sharedNodeLst = new Dictionary<EFEType, Dictionary<EFEDofType, Dictionary<long, G2FENode>>>();

            // Levels run from the mesh dimension down to 0, so nodes filled at higher levels are
            // available to lower ones.
            for (int lvl = Dim; lvl >= 0; lvl--)             // all the cascading domains
            {
                foreach (D2Domain dom in Mesh.Brp[lvl].Dom.Where(dom => dom.Smp.Count > 0 && Elt.ContainsKey(dom)))
                {
                    foreach (EFEType typ_i in Elt[dom].Keys)       // G2Simplices or volumes
                    {
                        EFEType typ_o = FElement.TypMap[typ_i];
                        double[] xi = null;
                        if (!sharedNodeLst.ContainsKey(typ_o))
                            sharedNodeLst[typ_o] = new Dictionary<EFEDofType, Dictionary<long, G2FENode>>();
                        foreach (EFEDofType var in FElement.DofTyp[typ_i].Where(dof => VarLst.ContainsKey(dof)))
                        {
                            if (!sharedNodeLst[typ_o].ContainsKey(var))
                                sharedNodeLst[typ_o][var] = new Dictionary<long, G2FENode>();
                            if (!interpolated.ContainsKey(var))
                                interpolated[var] = new HashSet<G2FENode>();          // old or new nodes with new values
                        }
                        // Interpolate Fields from the Old Nodes to the New Nodes
                        foreach (G2FElement elt in Elt[dom][typ_i])
                        {
                            // Values come through the reference element, so a joint is mapped
                            // using the element it references.
                            G2FElement smp = elt.GetRefElementToMap();                   // element which generate that node (i.e. not an interface element) at a previous level
                            // True for level-0 domains or, at the current level, for elements
                            // whose simplex is internal by the node totals of the previous level
                            // and the top level; only these nodes are recorded for sharing.
                            bool isRoot = dom.Lvl == 0 || ((dom.Lvl == lvl) && (smp.Smp as D2Simplex).IsInternal(Mesh.Brp[(dom.Lvl - 1)].TotNod, Mesh.Brp[Dim].TotNod));
                            double[] hnt = new double[smp.Dom.Lvl];                         // hint vector to a point within the sup simplex
                            double dis = double.MaxValue;
                            SynevanShape shp = (smp.Dom as D2Domain).Shp;
                            // Centre of the reference simplex, unscaled and projected onto its
                            // shape; it steers the tree search hint.
                            double[] nearPoint = shp.ProjectPoint(Vec.Divide(smp.Smp.Cnt, SclFct).ToPoint(), true);

                            foreach (EFEDofType var in elt.Nod.Keys.Where(dof => VarLst.ContainsKey(dof)))
                            {
                                // Only as many components as both materials define for this DOF
                                // are transferred.
                                int min = Math.Min(FENode.MatDof[elt.Mat][var].Count, FENode.MatDof[smp.Mat][var].Count);
                                for (int J = 0; J < elt.Nod[var].Length; J++)
                                {
                                    G2FENode nod = elt.Nod[var][J] as G2FENode;
                                    if (!interpolated[var].Contains(nod))            // not interpolated node yet
                                    {
                                        long hash = nod.Crd.GetArrayHashCode();
                                        if (sharedNodeLst[typ_o][var].ContainsKey(hash))               // already interpolated elsewhere (e.g. an edge
                                        {
                                            CopyVar(nod, sharedNodeLst[typ_o][var][hash], VarLst[var], Var, min);
                                            interpolated[var].Add(nod);
                                        }
                                        else
                                        {
                                            double[] nearNode = shp.ProjectPoint(Vec.Divide(nod.Crd, SclFct).ToPoint(), true);
                                            // The hint moves the projected node 0.0001 of the way
                                            // toward the projected centre: a node at (0,0) and a
                                            // centre at (10,0) give (0.001,0), favouring a stored
                                            // simplex on the element's side.
                                            hnt = Vec.Plus(nearNode, Vec.Multiply(Vec.Minus(nearPoint, nearNode, hnt), 0.0001), hnt);
                                            // Finds the stored simplex that holds the projected
                                            // node and sets xi, which GetVarValue uses to
                                            // interpolate the stored node values.
                                            TreeSimplex stored = store.ShpVar[shp].Trees.FindSimplex(nearNode, ref xi, store.ShpVar[shp].TreePoints, ref dis, null, hnt);

                                            if (stored != null)
                                            {
                                                GetVarValue(var, min, nod, xi, stored.Nod, Var, store.VarSet[shp][typ_o][var], VarLst[var]);
                                                // Rescales the mapped values using the found simplex
                                                // volume and the store's scale factor.
                                                G2FENodeStatic.ScaleVars(nod, Var, VarLst[var].Keys, typ_o, typ, var, Telmeza.Extensions.Tables.SclFct, EScalingAction.Setup,
                                                     EMappingScheme.Linear, stored.Volume(store.ShpVar[shp].TreePoints), store.SclFct);
                                                if (isRoot) sharedNodeLst[typ_o][var][hash] = nod;  // need to recover node from tree
                                                interpolated[var].Add(nod);
                                            }
                                            else throw new IndexOutOfRangeException("Error in FEM Match Averaged: simplex is not found in Back simplex tree");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // With a supplied store and hardening on, the mapped "σ′ᵢ" values are synced first.
            if (averaged != null && Var.ContainsKey("σ′ᵢ") && Analysis.Hardening) G2Extension.SyncVars("init hardening", Analysis.Fem, isSource: true, UpdatedValues: Var["σ′ᵢ"]);

            switch (Analysis.Type)
            {
                case EAnalysisType.GENERAL:
                case EAnalysisType.SXI:
                    // Copies "σ′ᵢ" into the analysis' "σ′ₒ" array and stores the result under
                    // "σ′ₒ" in Var.
                    if (Var.ContainsKey("σ′ₒ") && Var.ContainsKey("σ′ᵢ")) Var["σ′ₒ"] = Vec.CopyTo(Var["σ′ᵢ"], Analysis.Var["σ′ₒ"]);
                    break;
                case EAnalysisType.FENTON:
                case EAnalysisType.SRM:
                case EAnalysisType.SLOPE:
                    // These analysis types sync each present stress set only when hardening is on;
                    // other types do nothing here.
                    if (Analysis.Hardening)
                    {
                        // Hardening Related Variables should be In sync before numerical integration
                        if (Var.ContainsKey("σ′"))   G2Extension.SyncVars("sync hardening", Analysis.Fem, isSource: true, UpdatedValues: Var["σ′"]);
                        if (Var.ContainsKey("σ′ᵢ"))  G2Extension.SyncVars("sync hardening", Analysis.Fem, isSource: true, UpdatedValues: Var["σ′ᵢ"]);
                        if (Var.ContainsKey("σ′ₒ"))  G2Extension.SyncVars("sync hardening", Analysis.Fem, isSource: true, UpdatedValues: Var["σ′ₒ"]);
                    }
                    break;
            }

            // Returns this FEM so calls can be chained.
            return this;
        }
    }
}
