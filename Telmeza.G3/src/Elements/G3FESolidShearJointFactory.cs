/*
 * Supplies the shear-joint element factory and its work storage. The factory picks the DOF types
 * that joint elements take part in. It creates substance elements on a simplex together with their
 * supporting element, and application elements from an existing joint. It assembles per-state-node
 * material blocks, scaled by a joint thickness, into the C, CT and STC matrices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Synevan.Numeric;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Parameters;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Telmeza.Fem;
using Telmeza.Extensions;

namespace Telmeza.G3.Elements
{
    public class G3FESolidShearJointFactory : G3FESolidFactory
    {   
        public G3FESolidShearJointFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes) : base(fem, femTyp, subTypes) { }

        public override void Initialize(G3Feature feature, Type supTyp)
        {
            base.Initialize(feature, supTyp);
        }
        /// <summary>
        /// Substance elements request states, velocities, control and strength reduction, others
        /// only velocities and strength reduction; the intersection keeps the order of femDofTypes
        /// and drops any type the FEM does not list.
        /// </summary>
        public override List<EFEDofType> GetDofTypes(List<EFEDofType> femDofTypes, Type feaTyp, bool substance, bool maintype)
        {
            var req = new List<EFEDofType>();
            if (substance)
            {
                req.Add(EFEDofType.States);
                req.Add(EFEDofType.Velocities);
                req.Add(EFEDofType.Control);
                req.Add(EFEDofType.StrengthReduction);
            }
            else
            {
                req.Add(EFEDofType.Velocities);
                req.Add(EFEDofType.StrengthReduction);
            }
            return femDofTypes.Intersect(req).ToList();
        }

        /// <summary>
        /// The support type comes from the parent factory's femTyp, null without a parent, and
        /// GetSuper looks up the supporting element for smp.
        /// </summary>
        public override G3FElement CreateSubstanceElement(DSimplex smp, G3Feature shearJoint)
        {
            var supTyp = this.Parent?.femTyp;
            var sup = this.Fem.SmpDic.GetSuper(smp, supTyp);
            return new G3FESolidShearJoint(this, smp, shearJoint as G3ShearJoint, sup);
        }

        public override G3FElement CreateApplicationElement(DSimplex smp, G3Feature feature, G3FElement joint)
        {
            return new G3FESolidShearJoint(this, smp, feature, joint);
        }

        /// <summary>
        /// Needs a non-empty eltLst, since dim and the work buffers come from its first element;
        /// nothing is added unless C is non-null, not even to CT and STC.
        /// </summary>
        public override void FormC(IEnumerable<G3FElement> eltLst, CoordList C, CoordList CT, CoordList STC,
            Dictionary<string, double> SclFct, Dictionary<object, double> Par,
            Dictionary<string, double[]> Var,
            Dictionary<FENode, Dictionary<string, double[]>> nodDmp,
            SynevanParameters info)
        {
            var fst = eltLst.First();
            int dim = fst.Factory.Fem.Mesh.Dim;
            var dofSts = EFEDofType.States;

            var working = GetQuadWork(fst, dofSts);
            bool stiff = info.GetValue("UseStiffness", EYesNo.Yes) == EYesNo.Yes;
            bool chol = info.GetValue("Cholesky", false);
            // Thickness defaults to 0.001 and is converted with the Length scale factor.
            double t = info.GetValue("JointThickness", 0.001) * Telmeza.Extensions.Tables.SclFct["Length"];
            foreach (var model in eltLst)
            {
                var nodStsLst = model.GetSubElements(true).Where(s => s.Nod.ContainsKey(dofSts));
                foreach (var elt in nodStsLst)
                {
                    var wor = working[elt.GetType()];
                    var BA = wor.CA;
                    var BB = wor.CB;
                    var BE = wor.E;
                    // compute the contribution from all the virtual stranded elements
                    if (C != null)
                    {
                        for (int l = 0; l < elt.Nod[dofSts].Length; l++)
                        {
                            var nod = (G3FENode)elt.Nod[dofSts][l];
                            int str = nod.Str;
                            BA = elt.Mat.FormC(dim, nod, elt, Par, Var,
                                nod.Crd, nodDmp[nod], BA, stiff);
                            CT.Add(BA, str, str, 1e-64);                    
                            // The material block is scaled by 0.5 * t * Sze^2; for t = 0.001 and
                            // Sze = 2 the factor is 0.002. With stiffness on it is then inverted,
                            // and with Cholesky on it is factorised before going into C.
                            BB = Dense.Multiply(BA, 0.5 * t * elt.Smp.Sze * elt.Smp.Sze);
                            BB = stiff ? Dense.Invert(BB, false, false) : BB;
                            BB = chol ? Dense.Cholesky(BB, true, false, false) : BB;
                            C.Add(BB, str, str, 1e-64);
                            STC.Add(BE, str, str, 1e-16, 0);
                        }
                    }
                }
            }
        }
    }

    public class G3FESolidShearJointEquilibrium_Work : G3FEEquilibrium_Work
    {
        /// <summary>
        /// PT holds a single numVel by numSts matrix, one block for the whole joint.
        /// </summary>
        public G3FESolidShearJointEquilibrium_Work(int lvl, int numVel, int nmbSts, int nodSts) : base(numVel, nmbSts, nodSts)
        {
            this.PT = new double[1][,]; 
            PT[0] = new double[numVel, numSts];
        }
    }
}
