/*
 * Extends the elastic assembler for elastoplastic analyses. Both overrides pass their arguments to
 * PermutedExecutionServices2.ExecuteMethod; Build casts the returned object to G3Assemble.
 */
#pragma warning disable
using System.Collections.Generic;
using Synevan.Data;
using Telmeza.Extensions;
using Synevan.Numeric;
using Telmeza.Fem;
using Synevan.Shared;
using Telmeza.G3;
using Telmeza.G3.Common;
using SolviVia.Model.Enums;
using SolviVia.Model.Results;
using System.Runtime.CompilerServices;
using Sp.Agent.Core.Execution;


namespace Telmeza.G3.Analyses
{
    public class G3Elastoplastic_Assemble : G3Elastic_Assemble
    {
        public G3Elastoplastic_Assemble(G3Analysis analysis) : base(analysis) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override G3Assemble Build() => (G3Assemble)PermutedExecutionServices2.ExecuteMethod(this, "21c9f237b2984b7ab186c1f39fadaab1", "YOUR_PERMUTATION_ID", new object[0], null, null);

        /// <summary>
        /// Var, Val, Par and the scaling action are passed in that order, and the action defaults
        /// to MultiplyBy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void FormVars(Dictionary<string, double[]> Var, Dictionary<string, double> Val, Dictionary<object, double> Par, EScalingAction action = EScalingAction.MultiplyBy) => PermutedExecutionServices2.ExecuteMethod(this, "f8a9a84c2e5c4a0aaa7b7019c330e73d", "YOUR_PERMUTATION_ID", new object[] { Var, Val, Par, action }, null, null);
    }
}
#pragma warning restore
