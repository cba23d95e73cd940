namespace Telmeza.G3.Elements
{
    using System;
    using System.Collections.Generic;
    using Synevan.Data;
    using Synevan.Numeric;
    using Synevan.Parameters;
    using Synevan.Mesh;
    using Telmeza.G3.Common;
    using System.Runtime.CompilerServices;
    using SolviVia.Model.Attributes;
    using SolviVia.Model.Enums;
    using Sp.Agent.Core.Execution;

    /// <summary>
    /// Defines a G3FESolidUpper finite element.
    /// </summary>
    [AssociatedSROption(ESROption.Element)]
    [AssociatedG3ResultGroup(EG3ResultGroup.G3FESolid)]
    public class G3FESolidUpper : G3FESolid
    {

        /// <summary>
        /// Creates a new solid tetrahedron finite element G3FESolidUpper.
        /// </summary>
        /// <param name="factory">The factory responsible for the creation of this finite element.</param>
        /// <param name="smp">The underlying simplex of this finite element.</param>
        /// <param name="feature">The feature this finite element belongs to.</param>
        /// <param name="femTyp">The type of FEM this finite element is a part of.</param>
        public G3FESolidUpper(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp)
            : base(factory, smp, feature, femTyp)
        {
            // The "Enhancement" key must exist in subTypes because it is read directly by the
            // indexer. A null value means no sub-element.
            Type typ = factory.subTypes["Enhancement"];
            // The enhancement factory must be registered in Fem.Factory when a type is given.
            if (typ != null)
                Sub.Add(factory.Fem.Factory[typ].CreateSubstanceElement(smp, feature));
        }

        /// <summary>
        /// Creates a new solid tetrahedron finite element G3FESolidUpper.
        /// </summary>
        public G3FESolidUpper(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup) :
            base(factory, smp, feature, sup)
        {
            // The key must be present, and a null value skips the enhancement.
            Type typ = factory.subTypes["Enhancement"];
            // An enhancement sub-element is added only when the parent element and the feature
            // share a domain.
            if (typ != null)
                if (sup.Dom == feature.Dom)
                {
                    // The parent must be a G3FESolidUpper that holds an enhancement sub-element,
                    // because the result is used unchecked.
                    G3FElement subSup = (sup as G3FESolidUpper).GetSub(typ);
                    // A parent sub-element without displacement nodes leads to no coupling
                    // element.
                    if (subSup.Nod.ContainsKey(EFEDofType.Displacements))
                    {
                        // A null result from the enhancement factory is skipped.
                        G3FElement el = factory.Fem.Factory[typ].CreateApplicationElement(smp, feature, subSup);
                        if (el != null)
                            Sub.Add(el);
                    }
                }
        }
    }

    /// <summary>
    /// Factory for G3FESolidUpper finite elements.
    /// </summary>
    public class G3FESolidUpperFactory : G3FESolidFactory
    {

        /// <summary>
        /// Creates a new G3FESolidUpper factory.
        /// </summary>
        /// <param name="fem">The underlying finite element mesh.</param>
        /// <param name="femTyp">The underlying finite problem the finite element is a part of.</param>
        /// <param name="subTypes">Enhancement subtypes.</param>
        public G3FESolidUpperFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes)
            : base(fem, femTyp, subTypes)
        {
        

        }
        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElement.SetAreaCrd(EFEDofType, int, Type, Type, Synevan.Parameters.SynevanParameters, bool)"/>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetAreaCrd(EFEDofType dofTyp, int lvl, Type feaTyp, Type femTyp, SynevanParameters info, bool substance)
        {
            // The slots are ordered as in the SetAreaCrd signature, and the executed method reads
            // them by position.
            object[] arguments = new object[6];
            arguments[0] = dofTyp;
            arguments[1] = lvl;
            arguments[2] = feaTyp;
            arguments[3] = femTyp;
            arguments[4] = info;
            arguments[5] = substance;
            // The area-coordinate setup for Upper elements runs through the licensing execution
            // service under these keys.
            var __executionContext = PermutedExecutionServices2.ExecuteMethod(this, "306d6e734ab348e289a74e701cc04628", "936760337EA090E558BFDE762C64A929", arguments, null, null);
        }
        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElementFactory.SetEquilibriumCoefficients(int, G3Feature, Type, SynevanParameters)"/>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetEquilibriumCoefficients(int lvl, G3Feature feature, Type femTyp, SynevanParameters info)
        {
            // The four arguments follow the declared parameter order.
            object[] arguments = new object[4];
            arguments[0] = lvl;
            arguments[1] = feature;
            arguments[2] = femTyp;
            arguments[3] = info;
            // The equilibrium coefficients are computed by the licensed service. The return
            // context is discarded.
            var __executionContext = PermutedExecutionServices2.ExecuteMethod(this, "1377622b28bd4cd88c418eb74f0e704d", "936760337EA090E558BFDE762C64A929", arguments, null, null);
        }
        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElementFactory.CreateSubstanceElement(DSimplex, G3Feature)"/>
        /// </summary>
        public override G3FElement CreateSubstanceElement(DSimplex smp, G3Feature feature)
        {
            // Substance elements attach their own enhancement sub-element when one is configured.
            return new G3FESolidUpper(this, smp, feature, femTyp);
        }

        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElementFactory.CreateApplicationElement(DSimplex, G3Feature, G3FElement)"/>
        /// </summary>
        public override G3FElement CreateApplicationElement(DSimplex smp, G3Feature feature, G3FElement sup)
        {
            // Application elements derive their enhancement from the parent element's enhancement
            // sub-element.
            return new G3FESolidUpper(this, smp, feature, sup);
        }
    }
}
