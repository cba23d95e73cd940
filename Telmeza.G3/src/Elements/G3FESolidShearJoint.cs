/*
 * Builds a finite element for a shear joint lying on a mesh simplex between solid elements and
 * adds its velocity–state coupling to the global B matrices. The first constructor collects the
 * velocity nodes that the supporting element and the element across the simplex have on that
 * simplex. It then calls one of three patch builders, chosen by the analysis option
 * ShearJointType. Each builder reuses the nodes it matches by coordinate and creates the rest. The
 * constructor appends the created nodes to the FEM node lists and registers the element in the
 * simplex dictionary and the per-domain element list. AddB later places its blocks using the Str
 * offset of each node.
 */
using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Synevan.Numeric;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Parameters;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;

namespace Telmeza.G3.Elements 
{
    /// <summary>
    /// Element for a shear joint, carrying the joint normal and strength reduction taken from its
    /// G3ShearJoint feature.
    /// </summary>
    [AssociatedSROption(ESROption.None)]
    [AssociatedG3ResultGroup(EG3ResultGroup.None)]
    public class G3FESolidShearJoint : G3FESolid
    {
        /// <summary>
        /// Filled by Smp.Normal through ref in the first constructor, then passed through
        /// CheckNormal with the supporting element's Cnt; left null by the second constructor.
        /// </summary>
        public double[] Nor; // normal vector to the joint
        /// <summary>
        /// Copied from the feature in the first constructor and returned unchanged by
        /// StrengthReductionFactor; stays 0 when the second constructor is used.
        /// </summary>
        public double ReductionFactor; // reduction in strength of the joint

        /// <summary>
        /// Order matters here: the patch builders read Factory, Fea and Crd set above, and the node
        /// lists are filled only after a builder has returned its arrays.
        /// </summary>
        public G3FESolidShearJoint(G3FElementFactory factory, DSimplex smp, G3ShearJoint shearJoint, G3FElement sup) 
            : base(shearJoint.Dom.Lvl, smp.ToJagged(null))
        {
            Factory = factory;
            Smp = smp;
            Dom = shearJoint.Dom;
            Fea = shearJoint;
            Mat = shearJoint.Material;
            Sub = new List<G3FElement>();
            ReductionFactor = shearJoint.ReductionFactor;
            var feaTyp = this.Fea.GetType();
            var Typ = GetType();
            var supTyp = sup.GetType();
            var fem = factory.Fem;
            int dim = fem.Mesh.Dim;
            var node = fem.Nod[Typ];
            var smpDic = fem.SmpDic;
            var are = Factory.Parent.Are[sup.Fea.GetType()];
            var eIDs = fem.eIDs;
            if (!eIDs.ContainsKey(feaTyp))
                eIDs[feaTyp] = new Dictionary<Type, int>();
            // IDs count per feature type and element type: the first joint of a pair gets 1 and
            // each later one increments the stored counter, so the dictionary holds the last ID
            // handed out.
            ID = eIDs[feaTyp].ContainsKey(Typ) ? ++eIDs[feaTyp][Typ] : eIDs[feaTyp][Typ] = 1;
            Nor = Smp.CheckNormal(Smp.Normal(ref Nor), sup.Smp.Cnt);
            var dofVel = EFEDofType.Velocities;
            var dofSta = EFEDofType.States;

            // all the virtual stranded nodes
            var nodeLstOne = sup.GetNodes(smp, are[dofVel], dofVel).Select(i => sup.Nod[dofVel][i]).ToList();

            // get the other domain with the matching simplex support
            DSimplex supSmpTwo = smp.Sup.FirstOrDefault(s => sup.Smp != s);
            var supTwo = smpDic.GetElement(supSmpTwo, supTyp);
            List<FENode> nodeLstTwo = supTwo?.GetNodes(smp, are[dofVel], dofVel).Select(i => supTwo.Nod[dofVel][i]).ToList();

            // Defaults to Quadratic; AddB reads the same option, so the coupling it assembles
            // follows the layout built here.
            var jointType = fem.Analysis.Info.GetValue("ShearJointType", EG3ShearJointType.Quadratic);
            G3FENode[] nodVel = null, newVel = null, nodSts = null;
            switch (jointType)
            {
                case EG3ShearJointType.Quadratic:
                    FormQuadraticPatch(fem, sup, nodeLstOne, nodeLstTwo, ref nodVel, ref newVel, ref nodSts);
                    break;
                case EG3ShearJointType.Linear:
                    FormLinearPatch(fem, sup, nodeLstOne, nodeLstTwo, ref nodVel, ref newVel, ref nodSts);
                    break;
                case EG3ShearJointType.Spring:
                    FormSprings(fem, sup, nodeLstOne, nodeLstTwo, ref nodVel, ref newVel, ref nodSts);
                    break;
            }
            // Only nodes created for this element are appended, and null slots left by the linear
            // and spring layouts are filtered out.
            node[dofVel].AddRange(newVel.Where(v => v != null));
            node[dofSta].AddRange(nodSts.Where(s => s != null));

            Nod[dofVel] = nodVel;
            Nod[dofSta] = nodSts;
            // smpDic maps each simplex to the elements on it, so the joint is listed alongside its
            // supports.
            if (!smpDic.ContainsKey(smp))
                smpDic[smp] = new List<FElement>();
            smpDic[smp].Add(this);
            fem.Elt[Dom as G3Domain][feaTyp].Add(this);
            Ref = sup;
        }

        public G3FESolidShearJoint(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement joint) 
            : base(factory, smp, feature, joint)
        { }

        /// <summary>
        /// Slots 0..nmbStab-1 hold the bottom face (matched against lstTwo), nmbStab..2*nmbStab-1
        /// the top face (matched against lstOne), and the rest interior nodes that are always new.
        /// With 10 velocity points and nmbStab 3, nodVel is 3 bottom, 3 top and 4 interior, and
        /// newVel (length 7) holds new bottom nodes at 0..2 and the interior nodes at 3..6.
        /// </summary>
        public void FormQuadraticPatch(G3FEM fem, G3FElement sup, List<FENode> lstOne, List<FENode> lstTwo, ref G3FENode[] nodVel, ref G3FENode[] newVel, ref G3FENode[] nodSts)
        {
            var Typ = this.Fea.GetType();
            var are = Factory.Are[Typ];
            var dofVel = EFEDofType.Velocities;
            var dofSta = EFEDofType.States;
            var encoding = fem.Analysis.Info.GetValue("FEEnhancement", EG3FECode.Strain);

            // form the patch of interpolation points
            int nmbStab = Math.Min(lstOne.Count, are[dofVel].Count);
            nodVel = new G3FENode[are[dofVel].Count];
            // form the patch of virtual stranded nodes
            nodSts = new G3FENode[are[dofSta].Count];
            newVel = new G3FENode[are[dofVel].Count - nmbStab];
            for (int i = 0; i < nmbStab; i++)
            {
                // add new nodes: top face (match with sup)
                var nodCrd = Lagrange.GetGlobalCrd(Crd, are[dofVel][i]);
                // Nodes are matched by global coordinate with a 1e-12 tolerance, so a support node
                // at the same point is shared instead of duplicated.
                var supNod = lstOne?.FirstOrDefault(n => Vec.Equal(((G3FENode)n).Crd, nodCrd, 1e-12));
                nodVel[i + nmbStab] = (supNod as G3FENode) ?? new G3FENode(dofVel, fem.nIDs) { Lcl = i + nmbStab, Elt = this };
                // add new nodes: bottom face (match with lstTwo)
                supNod = lstTwo?.FirstOrDefault(n => Vec.Equal(((G3FENode)n).Crd, nodCrd, 1e-12));
                nodVel[i] = (supNod as G3FENode) ?? new G3FENode(dofVel, fem.nIDs) { Lcl = i, Elt = this };
                // Only a newly created bottom node is recorded, so nodes reused from the other
                // support are not registered again by the constructor.
                newVel[i] = supNod == null ? nodVel[i] : null;
            }
            // enhance the velocities with the nodes on the interior
            for (int i = 2 * nmbStab; i < are[dofVel].Count; i++)
            {
                // Interior points start after both faces; their newVel slot is shifted down by
                // nmbStab because newVel has no room for the top face.
                newVel[i - nmbStab] = nodVel[i] = new G3FENode(dofVel, fem.nIDs) { Lcl = i, Elt = this };
            }
            // form the nodes for the virtual states
            for (int i = 0; i < nodSts.Length; i++)
            {
                // Each state point gets a fresh node owned by this element; none are shared with
                // the supports.
                nodSts[i] = new G3FENode(dofSta, fem.nIDs) { Lcl = i, Elt = this };
            }
        }

        /// <summary>
        /// Same face matching as the quadratic patch but with no interior points, so velocity slots
        /// from 2 * nmbStab onward stay null and newVel has one slot per face point.
        /// </summary>
        public void FormLinearPatch(G3FEM fem, G3FElement sup, List<FENode> lstOne, List<FENode> lstTwo, ref G3FENode[] nodVel, ref G3FENode[] newVel, ref G3FENode[] nodSts)
        {
            var Typ = this.Fea.GetType();
            var are = Factory.Are[Typ];
            var dofVel = EFEDofType.Velocities;
            var dofSta = EFEDofType.States;

            // form the patch of interpolation points
            int nmbStab = Math.Min(lstOne.Count, are[dofVel].Count);
            nodVel = new G3FENode[are[dofVel].Count];
            // form the patch of virtual stranded nodes
            nodSts = new G3FENode[are[dofSta].Count];
            newVel = new G3FENode[nmbStab];
            for (int i = 0; i < nmbStab; i++)
            {
                // add new nodes: top face (match with sup)
                var nodCrd = Lagrange.GetGlobalCrd(Crd, are[dofVel][i]);
                var supNod = lstOne?.FirstOrDefault(n => Vec.Equal(((G3FENode)n).Crd, nodCrd, 1e-12));
                nodVel[i + nmbStab] = (supNod as G3FENode) ?? new G3FENode(dofVel, fem.nIDs) { Lcl = i + nmbStab, Elt = this };
                // add new nodes: bottom face
                supNod = lstTwo?.FirstOrDefault(n => Vec.Equal(((G3FENode)n).Crd, nodCrd, 1e-12));
                nodVel[i] = (supNod as G3FENode) ?? new G3FENode(dofVel, fem.nIDs) { Lcl = i, Elt = this };
                newVel[i] = supNod == null ? nodVel[i] : null;
            }
            // form the nodes for the virtual states
            for (int i = 0; i < nodSts.Length; i++)
            {
                nodSts[i] = new G3FENode(dofSta, fem.nIDs) { Lcl = i, Elt = this };
            }
        }

        // Zero thickness of the joint using springs
        public void FormSprings(G3FEM fem, G3FElement sup, List<FENode> lstOne, List<FENode> lstTwo, ref G3FENode[] nodVel, ref G3FENode[] newVel, ref G3FENode[] nodSts)
        {
            var Typ = this.Fea.GetType();
            var are = Factory.Are[Typ];
            var dofVel = EFEDofType.Velocities;
            var dofSta = EFEDofType.States;

            // form the patch of interpolation points
            int nmbStab = Math.Min(lstOne.Count, are[dofVel].Count);
            nodVel = new G3FENode[are[dofVel].Count];
            // form the patch of virtual stranded nodes
            nodSts = new G3FENode[are[dofSta].Count];
            newVel = new G3FENode[nmbStab];
            for (int i = 0; i < nmbStab; i++)
            {
                // add new nodes: top face (match with sup)
                var nodCrd = Lagrange.GetGlobalCrd(Crd, are[dofVel][i]);
                var supNod = lstOne?.FirstOrDefault(n => Vec.Equal(((G3FENode)n).Crd, nodCrd, 1e-12));
                nodVel[i + nmbStab] = (supNod as G3FENode) ?? new G3FENode(dofVel, fem.nIDs) { Lcl = i + nmbStab, Elt = this };
                // add new nodes: bottom face
                supNod = lstTwo?.FirstOrDefault(n => Vec.Equal(((G3FENode)n).Crd, nodCrd, 1e-12));
                nodVel[i] = (supNod as G3FENode) ?? new G3FENode(dofVel, fem.nIDs) { Lcl = i, Elt = this };
                newVel[i] = supNod == null ? nodVel[i] : null;
                // State nodes are created only alongside face points, so slots from nmbStab onward
                // stay null and are dropped by the constructor's null filter; this needs nmbStab
                // not to exceed the number of state points.
                nodSts[i] = new G3FENode(dofSta, fem.nIDs) { Lcl = i, Elt = this };
            }
        }

        /// <summary>
        /// Returns 0 when joints are excluded, otherwise the largest absolute component of u;
        /// noRotations does not change the result.
        /// </summary>
        public override double MaxDisplacement(double[] u, bool noJoints = false, bool noRotations= false) => noJoints ? 0 : Vec.MaxValAbs(u);

        public override double StrengthReductionFactor() => ReductionFactor;

        /// <summary>
        /// Adds the velocity–state coupling to BE and a size-scaled copy to BT, only for the
        /// Quadratic joint type; the other types add nothing. Each velocity node is paired with
        /// every state node in the same dimension block.
        /// </summary>
        public override void AddB(int numSts, FENode[] velLst, FENode[] stsLst, double[,] BN, double[,] BM, double[][,] PT,
            CoordList BE, CoordList BT)
        {
            var TD = Factory.TD;
            var TO = Factory.TO;
            var jointType = Factory.Fem.Analysis.Info.GetValue("ShearJointType", EG3ShearJointType.Quadratic);
            int dim = Factory.Fem.Mesh.Dim;
            // State nodes form dim blocks of dim + 1 each; in 3D that gives 4 per block and 12
            // indices, and i = 1, j = 2 gives stsIdxRhs 6 with the lhs range 4..7.
            int numNodSts = Factory.Fem.Mesh.Dim+1;
            // loop over velocity nodes
            for (int iVel = 0; iVel < velLst.Length; iVel++)
            {
                var velNod = (G3FENode)velLst[iVel];
                // skip if nodes are not in any formulation
                if (velNod == null || velNod.ID < 0)
                    continue;
                // get starting global dof for system
                int velStr = velNod.Str;

                switch (jointType)
                {
                    case EG3ShearJointType.Quadratic:
                        // loop over the virtual stress nodes 
                        for (int i = 0; i < dim; i++)
                        {
                            for (int j = 0; j < numNodSts; j++)
                            {
                                int stsIdxRhs = i * numNodSts + j;
                                // form B-matrices
                                FormB(iVel, stsIdxRhs, BN, BM, PT);
                                
                                for (int stsIdxLhs= i * numNodSts; stsIdxLhs < (i + 1) * numNodSts; stsIdxLhs++)
                                {
                                    var stsNodLhs = (G3FENode)stsLst[stsIdxLhs];
                                    
                                    // get element starting global dof for system
                                    int stsStrLhs = stsNodLhs.Str;
                                    // Diagonal pairs use TD and off-diagonal pairs TO; when that
                                    // operator is null, BN is used unchanged on the diagonal and
                                    // off-diagonal pairs are skipped.
                                    Sparse sparse = stsIdxLhs == stsIdxRhs ? TD : TO;
                                    var BNT = sparse != null ? Dense.MatMul(BN, sparse, 0, -1) : stsIdxLhs == stsIdxRhs ? BN : null;
                                    // update B matrices
                                    if (BNT != null)
                                        BE.Add(BNT, velStr, stsStrLhs, 1e-32);
                                    if (BNT != null)
                                        BT.Add(Dense.Divide(BNT, Smp.Sze / stsLst.Length), velStr, stsStrLhs, 1e-32);
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Reports results for every dofTyp as long as the feature is a G3ShearJoint.
        /// </summary>
        public override bool HasResults(EFEDofType dofTyp = EFEDofType.ALL) => Fea is G3ShearJoint;
    }
}
