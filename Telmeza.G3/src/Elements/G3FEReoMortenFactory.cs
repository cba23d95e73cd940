/*
 * Creates G3FEReoMorten elements on the reo factory base, each bound to this factory. SetAreaCrd
 * and SetEquilibriumCoefficients add no logic: each copies its parameters, in declared order, into
 * an object array. It then hands that array with this instance and its own identifier string to
 * PermutedExecutionServices2.ExecuteMethod, ignoring the result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Synevan.Data;
using Synevan.Parameters;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Elements
{
    public class G3FEReoMortenFactory : G3FEReoFactory
    {
        public G3FEReoMortenFactory(Common.G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes)
            : base(fem, femTyp, subTypes)
        { }

        /// <summary>
        /// NoInlining keeps this override out of its callers' compiled code, so it is always
        /// entered as its own method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetAreaCrd(EFEDofType dofTyp, int lvl, Type feaTyp, Type femTyp, SynevanParameters info, bool substance)
        {
            object[] args = { dofTyp, lvl, feaTyp, femTyp, info, substance };
            PermutedExecutionServices2.ExecuteMethod(this, "13727f11fb3b4c459b9da19e872002a0", "YOUR_PERMUTATION_ID", args, null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetEquilibriumCoefficients(int lvl, Telmeza.G3.Common.G3Feature feature, Type femTyp, SynevanParameters info)
        {
            object[] args = { lvl, feature, femTyp, info };
            PermutedExecutionServices2.ExecuteMethod(this, "4b3a270b92914eb5ac9283c77a75223b", "YOUR_PERMUTATION_ID", args, null, null);
        }

        public override Common.G3FElement CreateSubstanceElement(Synevan.Mesh.DSimplex smp, Common.G3Feature feature)
        {
            // The element gets the factory's inherited femTyp; the application path below passes
            // the sup element instead.
            return new G3FEReoMorten(this, smp, feature, femTyp);
        }

        public override Common.G3FElement CreateApplicationElement(Synevan.Mesh.DSimplex smp, Common.G3Feature feature, Common.G3FElement sup)
        {
            return new G3FEReoMorten(this, smp, feature, sup);
        }
    }
}
