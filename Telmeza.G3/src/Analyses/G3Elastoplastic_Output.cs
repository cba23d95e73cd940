/*
 * Extends elastic output with derived plastic strain results. After the base fills a node,
 * FillResultSets handles each "Plastic Strains" category in a "Strains" set. It reads the stored
 * strain components, builds a symmetric 3×3 tensor and finds its principal values. It then writes
 * the principal values, their spread, the volumetric sum and a norm into the variables that
 * directly follow. The Aux members expose the base collection by EG3ResultGroup.
 */
#pragma warning disable
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Synevan.Data;
using Telmeza.Fem;
using Synevan.Localize;
using Telmeza.G3.Common;
using Synevan.Numeric;
using SolviVia.Model.Results;
using SolviVia.Model.Enums;
using SolviVia.Model;
using Sp.Agent.Core.Execution;


namespace Telmeza.G3.Analyses
{
    public class G3Elastoplastic_Output : G3Elastic_Output
    {
        public G3Elastoplastic_Output(G3Analysis analysis) : base(analysis) { }

        #region Defaults

        /// <summary>
        /// Forwards the element to PermutedExecutionServices2.ExecuteMethod.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitVarDic(G3FElement elt) => PermutedExecutionServices2.ExecuteMethod(this, "e101d4d6d1fa44d1b8060873cd5b5768", "YOUR_PERMUTATION_ID", new object[] { elt }, null, null);

        public override void FillResultSets(EG3ResultGroup resTyp, G3ResultSet resSet, int varID, int nod, Dictionary<string, int> VarKey)
        {
            base.FillResultSets(resTyp, resSet, varID, nod, VarKey);

            G3FEM fem = Analysis.Fem;
            var nDim = Analysis.Mesh.Dim;
            var ii = -1;
            var auxResultsCategory = resSet.Name;

            // A HashSet removes duplicate categories, so each category is handled once per call.
            var vvv = new HashSet<string>(resSet.Variables.Values.Select(v => v.Category));
            foreach (var vv in vvv)
                switch (resSet.Name)
                {
                    case "Strains":
                        switch (vv)
                        {
                            case "Plastic Strains":
                                // Uses the first factory element type that has strain DOFs; First
                                // throws if none has them.
                                var femType_Plastic = fem.Factory.Keys.First(k => fem.Factory[k].Dof.ContainsKey(EFEDofType.Eps));
                                var plasticStrainDic = fem.Factory[femType_Plastic].Dof[EFEDofType.Eps];
                                // If the map has UYZ, its mapped value is used as the count;
                                // otherwise the map's entry count is used.
                                var nDofs = plasticStrainDic.ContainsKey(EFEDof.UYZ) ? plasticStrainDic[EFEDof.UYZ] : plasticStrainDic.Count;

                                double[] eps = new double[nDofs], p = new double[nDofs];
                                double[] pp = new double[nDim];
                                double[,] m = new double[nDim, nDim], mm = new double[nDim, nDim];
                                int p1 = 0;
                                // For nDim 3, the indices are 0, 1 and 2: first, middle and last
                                // sorted eigenvalue.
                                int p2 = nDim / 2;
                                int p3 = nDim - 1;

                                // The key joins "ε[xx,p]", category, set name and result group,
                                // and it gives the first of nDofs consecutive inputs.
                                ii = VarKey["ε[xx,p]" + vv + auxResultsCategory + resTyp];
                                for (int i = 0; i < nDofs; i++) // model specific ordering
                                    eps[i] = resSet.Variables[ii++].Values[nod];

                                // Only the upper triangle comes from eps; the lower entries are
                                // mirrored.
                                m[0, 0] = eps[plasticStrainDic[EFEDof.UU]];
                                m[0, 1] = eps[plasticStrainDic[EFEDof.UV]];
                                m[0, 2] = eps[plasticStrainDic[EFEDof.UW]];
                                m[1, 0] = m[0, 1];
                                m[1, 1] = eps[plasticStrainDic[EFEDof.VV]];
                                m[1, 2] = eps[plasticStrainDic[EFEDof.VW]];
                                m[2, 0] = m[0, 2];
                                m[2, 1] = m[1, 2];
                                m[2, 2] = eps[plasticStrainDic[EFEDof.WW]];
                                // Jacobi is capped at 50 iterations, and EigenSort then orders pp
                                // together with the eigenvectors in mm.
                                NumMethods.Jacobi(m, nDim, pp, mm, 50);
                                NumMethods.EigenSort(nDim, pp, mm, true);

                                // ii keeps counting after the inputs, so the outputs must directly
                                // follow the nDofs strain variables in resSet.Variables.
                                resSet.Variables[ii++].Values[nod] = pp[p1]; //ii is already on factor of resSet.Variables indexing... so there's no need to use varKey on this
                                resSet.Variables[ii++].Values[nod] = pp[p2];
                                resSet.Variables[ii++].Values[nod] = pp[p3];
                                // This is the last sorted eigenvalue minus the first.
                                resSet.Variables[ii++].Values[nod] = pp[p3] - pp[p1];
                                // This is the trace; for example, UU 0.003, VV -0.001 and WW
                                // -0.001 give 0.001.
                                resSet.Variables[ii++].Values[nod] = eps[plasticStrainDic[EFEDof.UU]] + eps[plasticStrainDic[EFEDof.VV]] + eps[plasticStrainDic[EFEDof.WW]];
                                var ee1= Stress.I1(eps, ref p); 
                                // Stress.I1 fills p, and its Vec.Norm with argument 0 is the last
                                // value written.
                                resSet.Variables[ii++].Values[nod] = Vec.Norm(p, 0); 
          
                                continue;

                            default: continue;
                        }
                }
        }

        #endregion
        
        #region Aux

        public bool ContainsKey(EG3ResultGroup key) => base.ContainsKey(key);
        /// <summary>
        /// Assigns through the indexer, so an existing entry with the same id is replaced.
        /// </summary>
        public void Add(EG3ResultGroup id, G3ResultGroup temp) { this[id] = temp; }
        public G3ResultGroup Get(EG3ResultGroup id) => base[id];



        #endregion


    }
}
#pragma warning restore
