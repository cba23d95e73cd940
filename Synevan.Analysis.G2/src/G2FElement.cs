using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Numeric;
using Telmeza.Fem;

namespace Synevan.Analysis.G2
{
    /// <summary>
    /// An element of the plane finite-element model.
    /// </summary>
    public class G2FElement : FElement
    {
        public G2FElement(int lvl, double[][] crd)
            : base(lvl, crd)
        {
        }

        /// <summary>
        /// Couples the first vtx nodes of kind dof of this element to the nodes of the other element
        /// at the same place (this element's node moved by its row of dsp, if given); orn is the
        /// orientation of the couplings.
        /// </summary>
        internal void CoupleNodes(int vtx, int dim, Dictionary<FENode, List<FECoupling>> cplDic, FElement other, EFEDofType dof, int orn, double[,] dsp = null)
        {
            if (other == null || !Nod.ContainsKey(dof) || !other.Nod.ContainsKey(dof)) return;
            for (int I = 0; I < vtx && I < Nod[dof].Length; I++)
            {
                FENode nod = Nod[dof][I];
                double[] crd = (double[])nod.Crd.Clone();
                if (dsp != null)
                    for (int J = 0; J < dim; J++) crd[J] += dsp[I, J];
                FENode cplNod = other.Nod[dof].FirstOrDefault(n => Vec.Equal(n.Crd, crd, 1e-12));
                if (cplNod == null) continue;
                if (!cplDic.ContainsKey(nod)) cplDic[nod] = new List<FECoupling>();
                cplDic[nod].Add(new FECoupling { CplNod = cplNod, CplElt = other, CurElt = this, Orn = orn });
            }
        }

        /// <summary>
        /// The element whose nodes values are mapped from: this one, or for a joint the element it
        /// refers to, followed to the first that is not a joint.
        /// </summary>
        internal G2FElement GetRefElementToMap()
        {
            G2FElement elt = this;
            while (elt is G2FEJoint && elt.Ref is G2FElement) elt = (G2FElement)elt.Ref;
            return elt;
        }
    }
}
