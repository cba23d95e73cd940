/*
 * Extends the elastic FEM setup with plastic state. GetMapDictionary maps displacement to "u" and
 * builds per-element-type result maps that add hardening variables only when final stress results
 * contain them. InitVars allocates previous stress, previous plastic strain, plastic increment and
 * accumulated plastic strain arrays sized to the strain DOF count, plus an optional hardening
 * array.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Synevan.Data;
using Telmeza.G3.Common;
using Synevan.Localize;
using Synevan.Localize.Resources;
using SolviVia.Model.Results;
using Synevan.Numeric;
using SolviVia.Model;
using SolviVia.Model.Enums;
using Sp.Agent.Core.Execution;


namespace Telmeza.G3.Analyses
{
    public class G3Elastoplastic_FEM : G3Elastic_FEM
    {
        public G3Elastoplastic_FEM(G3Analysis analysis) : base(analysis) { }

        #region MAPPING

        public override Dictionary<EFEDofType, List<string>> GetMapDictionary()
        {
            var mapDic = base.GetMapDictionary();
            // Replaces whatever the base mapped for Displacement with the single name "u".
            mapDic[EFEDofType.Displacement] = new List<string>() { "u" };
            return mapDic;
        }

        public override Dictionary<Type, Dictionary<EFEDofType, List<string[]>>> GetMapDictionary(G3StageResults results)
        {
            var mDic = new Dictionary<Type, Dictionary<EFEDofType, List<string[]>>>();
            Dictionary<EFEDofType, List<string[]>> auxDic; EFEDofType dof;

            foreach (var typ in Factory.Keys)
            {
                auxDic = Factory[typ].GetMapDictionary(results);
                // Only non-empty factory maps are stored.
                if (auxDic != null && auxDic.Count > 0) mDic[typ] = auxDic;

                dof = EFEDofType.Eps;
                foreach (var matx in Analysis.Materials.Keys)
                {
                    EFEDof dofMat = matx.GetSpecificDof(typ, dof);
                    // A material's specific Eps DOF is added only if some result group's final
                    // stresses hold a Hardening variable with that DOF's name; the row lists
                    // result set, category, name, the "σ′ᵢ" symbol and the name again.
                    if (dofMat != EFEDof.Default) // checking type once should be enough...
                        if (results.Values.Any(resGrp => resGrp.ResultSets.ContainsKey(Anl.Out_FinalStresses) && resGrp.ResultSets[Anl.Out_FinalStresses].Variables.Any(v => v.Value.Category == Anl.Out_Hardening && v.Value.Name == dofMat.ToString()))) mDic[typ][dof].Add(new string[] { Anl.Out_FinalStresses, Anl.Out_Hardening, dofMat.ToString(), "σ′ᵢ", dofMat.ToString() }); // only those that are plastic...
                }
            }
            return mDic;
        }

        #endregion

        #region INIT

        /// <summary>
        /// Forwards to PermutedExecutionServices2.ExecuteMethod with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitNodeParameters() => PermutedExecutionServices2.ExecuteMethod(this, "db03359c97664ab8bb2d523cd373ea7b", "YOUR_PERMUTATION_ID", new object[0], null, null);

        public override Dictionary<string, double[]> InitVars()
        {
            var Var = base.InitVars();

            // Each of these four arrays has one entry per strain DOF.
            Var["σ′ᵣ"] = new double[Analysis.Fem.TotDof[EFEDofType.Eps]];  // previous stress state
            Var["εᵖₒ"] = new double[TotDof[EFEDofType.Eps]];        // previous plastic strain state
            Var["∆εᵖ"] = new double[Analysis.Fem.TotDof[EFEDofType.Eps]];  // actual increment in plastic strain
            Var["∫∆εᵈ"] = new double[Analysis.Fem.TotDof[EFEDofType.Eps]];  // accumulated plastic strain

            // H exists only when Hardening is set, which is the default, and it holds one more
            // slot than nIDs of Eps.
            if (Analysis.Info.GetValue<bool>("Hardening", true)) Var["H"] = new double[nIDs[EFEDofType.Eps] + 1];

            return Var;
        }

        #endregion

        /// <summary>
        /// True when the node map for that element type has a strain DOF entry.
        /// </summary>
        private bool hasPlastic(Type femTyp) => Nod[femTyp].ContainsKey(EFEDofType.Eps);
    }
}
#pragma warning restore
