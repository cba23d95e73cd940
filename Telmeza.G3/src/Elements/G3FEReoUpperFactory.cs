/*
 * Creates G3FEReoUpper elements for the reo factory base, binding each to this factory. The two
 * setup overrides wrap their parameters in an object array in declared order. They call
 * PermutedExecutionServices2.ExecuteMethod with this instance, that array and an identifier string
 * fixed per method, and drop whatever it returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Synevan.Data;
using Synevan.Parameters;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Elements
{
    public class G3FEReoUpperFactory : G3FEReoFactory
    {
        public G3FEReoUpperFactory(Common.G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes)
            : base(fem, femTyp, subTypes)
        { }

        /// <summary>
        /// NoInlining stops the JIT from inlining this override, so the call remains a distinct
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetAreaCrd(EFEDofType dofTyp, int lvl, Type feaTyp, Type femTyp, SynevanParameters info, bool substance)
        {
            object[] args = { dofTyp, lvl, feaTyp, femTyp, info, substance };
            PermutedExecutionServices2.ExecuteMethod(this, "2739e6875274417abd713cda386a29c3", "YOUR_PERMUTATION_ID", args, null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetEquilibriumCoefficients(int lvl, Telmeza.G3.Common.G3Feature feature, Type femTyp, SynevanParameters info)
        {
            object[] args = { lvl, feature, femTyp, info };
            PermutedExecutionServices2.ExecuteMethod(this, "5f5b6308a13f484d982600cfeb2b493f", "YOUR_PERMUTATION_ID", args, null, null);
        }

        public override Common.G3FElement CreateSubstanceElement(Synevan.Mesh.DSimplex smp, Common.G3Feature feature)
        {
            // femTyp is the factory's inherited member; the SetAreaCrd parameter with the same
            // name hides it only within that method.
            return new G3FEReoUpper(this, smp, feature, femTyp);
        }

        public override Common.G3FElement CreateApplicationElement(Synevan.Mesh.DSimplex smp, Common.G3Feature feature, Common.G3FElement sup)
        {
            return new G3FEReoUpper(this, smp, feature, sup);
        }
    }
}
