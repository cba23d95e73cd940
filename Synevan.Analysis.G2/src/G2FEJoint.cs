using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Mesh;
using Telmeza.Fem;
using Telmeza.Mesh.D2;

namespace Synevan.Analysis.G2
{
    /// <summary>
    /// A joint element: an interface, tie or hinge between elements, laid on a simplex of its domain.
    /// Its vertices are vtxCrd moved by vtxDsp; each kind of unknown of the type gets one new node
    /// per vertex.
    /// </summary>
    public class G2FEJoint : G2FElement
    {
        public G2FEJoint(EFEType typ, int dim, int lvl, Dictionary<EFEDofType, List<G2FENode>> nod, Dictionary<DSimplex, List<FElement>> smpDic,
            D2Domain dom, DSimplex smp, List<double[]> are, Dictionary<EFEDofType, bool> nbrDom, Dictionary<EFEDofType, bool> nbrCrs,
            List<FElement> nbrElt, object src, double[][] vtxCrd, double[,] vtxDsp, List<double[,]> eltDsp, G2FElement elt)
            : base(lvl, vtxCrd)
        {
            Typ = typ;
            Smp = smp;
            Ref = elt;
            Crd = new double[vtxCrd.Length][];
            for (int I = 0; I < vtxCrd.Length; I++)
            {
                Crd[I] = (double[])vtxCrd[I].Clone();
                if (vtxDsp != null)
                    for (int J = 0; J < dim; J++) Crd[I][J] += vtxDsp[I, J];
            }
            if (FElement.DofTyp.ContainsKey(typ))
            {
                foreach (EFEDofType dof in FElement.DofTyp[typ])
                {
                    if (!nod.ContainsKey(dof)) nod[dof] = new List<G2FENode>();
                    if (!FENode.IDs.ContainsKey(dof)) FENode.IDs[dof] = -1;
                    Nod[dof] = new FENode[Crd.Length];
                    for (int I = 0; I < Crd.Length; I++)
                    {
                        G2FENode node = new G2FENode(dof, ++FENode.IDs[dof]) { Crd = Crd[I], Elt = this, Lcl = I };
                        nod[dof].Add(node);
                        Nod[dof][I] = node;
                    }
                }
            }
            if (!smpDic.ContainsKey(smp)) smpDic[smp] = new List<FElement>();
            smpDic[smp].Add(this);
            Dom = dom;
        }
    }
}
