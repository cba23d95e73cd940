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
    /// Defines a Solid G3FESolidMorten finite element.
    /// </summary>
    [AssociatedSROption(ESROption.Element)]
    [AssociatedG3ResultGroup(EG3ResultGroup.G3FESolid)]
    public class G3FESolidMorten : G3FESolid
    {

        /// <summary>
        /// Creates a new constant pressure solid element G3FESolidMorten.
        /// </summary>
        /// <param name="factory">The factory responsible for the creation of this finite element.</param>
        /// <param name="smp">The underlying simplex of this finite element.</param>
        /// <param name="feature">The feature this finite element belongs to.</param>
        /// <param name="femTyp">The type of FEM this finite element is a part of.</param>
        public G3FESolidMorten(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp)
            : base(factory, smp, feature, femTyp)
        {
            // A strong-equilibrium sub-element is attached only when no G3FESolidLower factory is
            // registered on the mesh. Otherwise this element gets no equilibrium sub-element of
            // its own.
            var fact = factory.Fem.Factory;
            // Without G3FESolidLower, the G3FESolidStrongEquilibrium factory must be registered,
            // because it is fetched by the indexer.
            if (!fact.ContainsKey(typeof(G3FESolidLower)))
                Sub.Add(fact[typeof(G3FESolidStrongEquilibrium)].CreateSubstanceElement(smp, feature));
        }

        /// <summary>
        /// Creates a new constant pressure solid element G3FESolidMorten.
        /// </summary>
        public G3FESolidMorten(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup) :
            base(factory, smp, feature, sup)
        {

        }


        /// <summary>
        /// See <see cref="G3FESolid.GetCouplingType(G3Feature)"/>
        /// </summary>
        public override Type GetCouplingType(G3Feature feature) 
        {
            // A feature in the same domain couples through strong equilibrium. A feature in any
            // other domain couples to this element's own runtime type.
            if (feature.Dom == Dom)
                return typeof(G3FESolidStrongEquilibrium);
            return GetType();           
        }

        /// <summary>
        /// Returns area-coordinate based shape function values.
        /// </summary>
        public override double[] GetShp(EFEDofType varTyp, double[] pntAre = null, double[] pntCrd = null)
        {
            // Cartesian coordinates are used only when no area coordinates are supplied.
            if ((pntAre == null) && (pntCrd != null))
                pntAre = Smp.GetAreaCrd(pntCrd);
            // When both point arguments are null, the result is null.
            if (pntAre != null)
            {
                // Pressure is always evaluated with vertexFactor and never with a per-type order.
                // This gives the element its constant-pressure behaviour, as stated in its
                // constructor summary.
                if (varTyp == EFEDofType.Pressure)
                {
                    // The dimension is the number of area coordinates minus one, so a tetrahedron
                    // with 4 coordinates gives 3.
                    int dim = pntAre.Length - 1;
                    return Gauss.TriAre(dim, Factory.vertexFactor, pntAre);
                }
                else
                    return base.GetShp(varTyp, pntAre, pntCrd);
            }
            return null;
        }
    }

    /// <summary>
    /// Factory for 1st order solids finite elements G3FESolidMorten.
    /// </summary>
    public class G3FESolidMortenFactory : G3FESolidFactory
    {

        /// <summary>
        /// Creates a new G3FESolidMorten factory.
        /// </summary>
        /// <param name="fem">The underlying finite element mesh.</param>
        /// <param name="femTyp">The underlying finite problem the finite element is a part of.</param>
        /// <param name="subTypes">Enhancement subtypes.</param>
        public G3FESolidMortenFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes)
            : base(fem, femTyp, subTypes)
        {
        

        }



        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElement.SetAreaCrd(EFEDofType, int, Type, Type, Synevan.Parameters.SynevanParameters, bool)"/>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetAreaCrd(EFEDofType dofTyp, int lvl, Type feaTyp, Type femTyp, SynevanParameters info, bool substance)
        {
            // The slot positions mirror the parameter list of SetAreaCrd and must stay in this
            // order for the executed method.
            object[] arguments = new object[6];
            arguments[0] = dofTyp;
            arguments[1] = lvl;
            arguments[2] = feaTyp;
            arguments[3] = femTyp;
            arguments[4] = info;
            arguments[5] = substance;
            // The area-coordinate setup is carried out by the licensing execution service under
            // these keys. NoInlining keeps the override as its own call target.
            var __executionContext = PermutedExecutionServices2.ExecuteMethod(this, "9b461bfb789a403d9f32c723f934e13f", "936760337EA090E558BFDE762C64A929", arguments, null, null);
        }
        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElementFactory.SetEquilibriumCoefficients(int, G3Feature, Type, SynevanParameters)"/>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetEquilibriumCoefficients(int lvl, G3Feature feature, Type femTyp, SynevanParameters info)
        {
            // The coefficient arguments are passed by position, following the declared parameter
            // order.
            object[] arguments = new object[4];
            arguments[0] = lvl;
            arguments[1] = feature;
            arguments[2] = femTyp;
            arguments[3] = info;
            // The equilibrium coefficients for Morten elements come from the licensed service,
            // addressed by these keys.
            var __executionContext = PermutedExecutionServices2.ExecuteMethod(this, "ebda82871a5b42f5ada45bbb813b69ab", "936760337EA090E558BFDE762C64A929", arguments, null, null);
        }

        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElementFactory.CreateSubstanceElement(DSimplex, G3Feature)"/>
        /// </summary>
        public override G3FElement CreateSubstanceElement(DSimplex smp, G3Feature feature)
        {
            // Substance elements may add a strong-equilibrium sub-element, depending on which
            // factories are registered.
            return new G3FESolidMorten(this, smp, feature, femTyp);
        }

        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElementFactory.CreateApplicationElement(DSimplex, G3Feature, G3FElement)"/>
        /// </summary>
        public override G3FElement CreateApplicationElement(DSimplex smp, G3Feature feature, G3FElement sup)
        {
            // Application elements add no sub-elements.
            return new  G3FESolidMorten(this, smp, feature, sup);
        }
    }
}
