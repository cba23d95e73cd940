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
    /// Defines a Solid G3FESolidGauss finite element.
    /// </summary>
    [AssociatedSROption(ESROption.Element)]
    [AssociatedG3ResultGroup(EG3ResultGroup.G3FESolid)]
    public class G3FESolidGauss: G3FESolid
    {

        /// <summary>
        /// Creates a new second order solid element G3FESolidGauss.
        /// </summary>
        /// <param name="factory">The factory responsible for the creation of this finite element.</param>
        /// <param name="smp">The underlying simplex of this finite element.</param>
        /// <param name="feature">The feature this finite element belongs to.</param>
        /// <param name="femTyp">The type of FEM this finite element is a part of.</param>
        public G3FESolidGauss(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp)
            : base( factory, smp, feature, femTyp)
        {
            // The "Enhancement" key must be present in subTypes, because the indexer is read
            // directly. A null value is allowed and means no enhancement sub-element is attached.
            Type typ = factory.subTypes["Enhancement"];
            // When an enhancement type is given, its own factory on the mesh builds a substance
            // sub-element on the same simplex and feature. That factory must already be registered
            // in Fem.Factory.
            if (typ != null)
                Sub.Add(factory.Fem.Factory[typ].CreateSubstanceElement(smp, feature));
        }

        /// <summary>
        /// Creates a new second order solid element G3FESolidGauss.
        /// </summary>
        public G3FESolidGauss(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup) :
            base(factory, smp, feature, sup)
        {
            // The same enhancement lookup as the substance constructor applies here. The key must
            // exist, and a null value skips the sub-element.
            Type typ = factory.subTypes["Enhancement"];
            // An application element gets an enhancement sub-element only when the parent element
            // lies in the same domain as the feature. Across domains, no sub-element is added.
            if (typ != null)
                if (sup.Dom == feature.Dom)
                {
                    // The parent element must be a G3FESolidGauss that already carries a
                    // sub-element of the enhancement type, because its result is dereferenced
                    // without a check.
                    G3FElement subSup = (sup as G3FESolidGauss).GetSub(typ);
                    // The parent's enhancement sub-element is followed only when it owns
                    // displacement nodes. Otherwise there is nothing to couple to, and no
                    // sub-element is added.
                    if (subSup.Nod.ContainsKey(EFEDofType.Displacements))
                    {
                        // The enhancement factory may decline by returning null, so only a
                        // non-null element is kept.
                        G3FElement el = factory.Fem.Factory[typ].CreateApplicationElement(smp, feature, subSup);
                        if (el != null)
                            Sub.Add(el);
                    }
                }
        }

        /// <summary>
        /// Returns area-coordinate based shape function values.
        /// </summary>
        public override double[] GetShp(EFEDofType varTyp, double[] pntAre = null, double[] pntCrd = null)
        {            
            // Cartesian coordinates are converted to area coordinates only when no area
            // coordinates were passed. A given pntAre always takes precedence over pntCrd.
            if ((pntAre == null) && (pntCrd != null))
                pntAre = Smp.GetAreaCrd(pntCrd);
            // With neither pntAre nor pntCrd given, the method returns null instead of shape
            // values.
            if (pntAre != null)
            {
                // Only the pressure field uses the Gauss-type area shape functions. Every other
                // degree-of-freedom type falls back to the base solid element.
                if (varTyp == EFEDofType.Pressure)
                {
                    Type typ = this.Fea.GetType();
                    // The area coordinates hold one more entry than the spatial dimension. For
                    // example, a tetrahedron has 4 area coordinates, which gives dim = 3.
                    int dim = pntAre.Length - 1;
                    // The order comes from the factory table, keyed first by the runtime type of
                    // this element's feature and then by the DOF type. Both keys must be present.
                    int lvl = this.Factory.Ord[typ][varTyp];
                    // An order of -1 selects the factory's vertexFactor variant in place of an
                    // explicit order, which is the same call the Morten and Lower elements always
                    // make.
                    return lvl == -1 ? Gauss.TriAre(dim, Factory.vertexFactor, pntAre) : Gauss.TriAre(dim, lvl, pntAre);
                }
                else
                    return base.GetShp(varTyp, pntAre, pntCrd);
            }
            return null;
        }
    }

    /// <summary>
    /// Factory for 2nd order solids finite elements G3FESolidGauss.
    /// </summary>
    public class G3FESolidGaussFactory : G3FESolidFactory
    {

        /// <summary>
        /// Creates a new G3FESolidGauss factory.
        /// </summary>
        /// <param name="fem">The underlying finite element mesh.</param>
        /// <param name="femTyp">The underlying finite problem the finite element is a part of.</param>
        /// <param name="subTypes">Enhancement subtypes.</param>
        public G3FESolidGaussFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes)
            : base( fem, femTyp, subTypes)
        {
        }
        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElement.SetAreaCrd(EFEDofType, int, Type, Type, Synevan.Parameters.SynevanParameters, bool)"/>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetAreaCrd(EFEDofType dofTyp, int lvl, Type feaTyp, Type femTyp, SynevanParameters info, bool substance)
        {
            // The arguments are packed in the signature's parameter order, and the executed method
            // relies on that order. Reordering these slots changes what each argument means.
            object[] arguments = new object[6];
            arguments[0] = dofTyp;
            arguments[1] = lvl;
            arguments[2] = feaTyp;
            arguments[3] = femTyp;
            arguments[4] = info;
            arguments[5] = substance;
            // The area-coordinate setup runs through the licensing execution service, identified
            // by these two keys, and not in this assembly. NoInlining keeps this override a
            // distinct call target.
            var __executionContext = PermutedExecutionServices2.ExecuteMethod(this, "3c5d2bbcc7844156923d049c1f009523", "936760337EA090E558BFDE762C64A929", arguments, null, null);
        }
        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElementFactory.SetEquilibriumCoefficients(int, G3Feature, Type, SynevanParameters)"/>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetEquilibriumCoefficients(int lvl, G3Feature feature, Type femTyp, SynevanParameters info)
        {
            // Four slots follow the parameter order of SetEquilibriumCoefficients. The executed
            // body depends on their positions.
            object[] arguments = new object[4];
            arguments[0] = lvl;
            arguments[1] = feature;
            arguments[2] = femTyp;
            arguments[3] = info;
            // The equilibrium coefficients are computed by the licensed service, which is
            // addressed by these two keys. The return context is not used.
            var __executionContext = PermutedExecutionServices2.ExecuteMethod(this, "4445afeb3ecf4a058b6ca538c20f0325", "936760337EA090E558BFDE762C64A929", arguments, null, null);
        }

        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElementFactory.CreateSubstanceElement(DSimplex, G3Feature)"/>
        /// </summary>
        public override G3FElement CreateSubstanceElement(DSimplex smp, G3Feature feature)
        {
            // Substance elements receive the FEM type and build their own enhancement sub-element.
            return new G3FESolidGauss(this, smp, feature, femTyp);
        }

        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElementFactory.CreateApplicationElement(DSimplex, G3Feature, G3FElement)"/>
        /// </summary>
        public override G3FElement CreateApplicationElement(DSimplex smp, G3Feature feature, G3FElement sup)
        {
            // Application elements are tied to a parent element and derive their enhancement
            // sub-element from that parent's enhancement sub-element.
            return new G3FESolidGauss(this, smp, feature, sup);
        }
    }
}
