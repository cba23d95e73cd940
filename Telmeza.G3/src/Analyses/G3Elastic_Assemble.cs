using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Numeric;
using Telmeza.Extensions;
using Telmeza.G3.Common;

namespace Telmeza.G3.Analyses
{
    /// <summary>
    /// Assembly of an elastic stage: equilibrium, the elastic compliance of the stresses, loads
    /// and boundary conditions.
    /// </summary>
    public class G3Elastic_Assemble : G3Assemble
    {
        public G3Elastic_Assemble(G3Analysis analysis) : base(analysis) { }

        public override G3Assemble Build()
        {
            Init();
            FormDeformationMatrix();
            FormElastic();
            FormLoadVector();
            FormBoundaryConditions();
            Finalise();
            return this;
        }

        /// <summary>
        /// Support reactions from the boundary conditions, then the redundant rows.
        /// </summary>
        public override void Finalise()
        {
            if (MS.ContainsKey("Bb,u") && MS.ContainsKey("Be,σ")) DisplacementsToReactions();
            DetectRedundant();
        }

        /// <summary>
        /// Scales the stress, displacement and reaction variables by the stage scale factors
        /// (Scale/MultiplyBy) or back (Unscale/Down); other actions leave them.
        /// </summary>
        public override void FormVars(Dictionary<string, double[]> Var, Dictionary<string, double> Val, Dictionary<object, double> Par, EScalingAction action = EScalingAction.Solution)
        {
            bool multiply = action == EScalingAction.Scale || action == EScalingAction.MultiplyBy;
            if (!multiply && action != EScalingAction.Unscale && action != EScalingAction.Down) return;
            var factors = new Dictionary<string, string> { { "σ", "Stress" }, { "u", "Length" }, { "r", "Force" } };
            foreach (var key in factors.Keys.Where(k => Var.ContainsKey(k) && Var[k] != null && Tables.SclFct.ContainsKey(factors[k])))
            {
                var f = Tables.SclFct[factors[key]];
                Vec.Multiply(Var[key], multiply ? f : 1 / f);
            }
        }

        /// <summary>
        /// The elastic compliance of the stress nodes, block by block from each node's material
        /// ("C,σ", square over the stress dofs).
        /// </summary>
        public void FormElastic()
        {
            var fem = Analysis.Fem;
            if (!fem.TotDof.ContainsKey(EFEDofType.Stress)) return;
            int dim = fem.Mesh.Dim;
            var C = new CoordList(fem.TotDof[EFEDofType.Stress], fem.TotDof[EFEDofType.Stress]);
            foreach (var typ in fem.Nod.Keys.Where(t => fem.Nod[t].ContainsKey(EFEDofType.Stress)))
                foreach (var nod in fem.Nod[typ][EFEDofType.Stress].Where(n => n.Str >= 0))
                {
                    var elt = nod.Elt as G3FElement;
                    var mat = elt?.Mat;
                    if (mat == null || !mat.Dof.ContainsKey(typ) || !mat.Dof[typ].ContainsKey(EFEDofType.Stress)) continue;
                    int s = mat.Dof[typ][EFEDofType.Stress].Count;
                    var nodDmp = fem.NodDmp.ContainsKey(nod) ? fem.NodDmp[nod] : null;
                    var Cn = mat.FormC(dim, nod, elt, Analysis.Par, Analysis.Var, nod.Crd, nodDmp, new double[s, s], true);
                    C.Add(Cn, nod.Str, nod.Str);
                }
            MS["C,σ"] = C.ToSparse();
        }

        /// <summary>
        /// At-rest (K0) stress state of the stress nodes: rows σxx − K0·σzz = 0 and
        /// σyy − K0·σzz = 0 ("K0,σ"), K0 from the material ("K0", else ν/(1−ν)).
        /// </summary>
        public void FormK0()
        {
            var fem = Analysis.Fem;
            if (!fem.TotDof.ContainsKey(EFEDofType.Stress)) return;
            var K = new CoordList(fem.TotDof[EFEDofType.Stress], 0);
            int row = 0;
            foreach (var typ in fem.Nod.Keys.Where(t => fem.Nod[t].ContainsKey(EFEDofType.Stress)))
                foreach (var nod in fem.Nod[typ][EFEDofType.Stress].Where(n => n.Str >= 0))
                {
                    var mat = (nod.Elt as G3FElement)?.Mat;
                    if (mat == null || !mat.Dof.ContainsKey(typ) || !mat.Dof[typ].ContainsKey(EFEDofType.Stress)) continue;
                    var dof = mat.Dof[typ][EFEDofType.Stress];
                    if (!dof.ContainsKey(EFEDof.StressZZ)) continue;
                    double k0;
                    if (mat.Par.ContainsKey("K0")) k0 = Convert.ToDouble(mat.GetValue("K0", nod.Crd));
                    else if (mat.Par.ContainsKey("Nu")) { var nu = Convert.ToDouble(mat.GetValue("Nu", nod.Crd)); k0 = nu / (1 - nu); }
                    else continue;
                    foreach (var h in new[] { EFEDof.StressXX, EFEDof.StressYY }.Where(d => dof.ContainsKey(d)))
                    {
                        K.Add(1.0, row, nod.Str + dof[h]);
                        K.Add(-k0, row, nod.Str + dof[EFEDof.StressZZ]);
                        row++;
                    }
                }
            MS["K0,σ"] = K.ToSparse();
        }
    }
}
