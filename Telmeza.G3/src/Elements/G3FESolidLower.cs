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
    /// Defines a G3FESolidLower finite element.
    /// </summary>
    [AssociatedSROption(ESROption.Element)]
    [AssociatedG3ResultGroup(EG3ResultGroup.G3FESolid)]
    public class G3FESolidLower : G3FESolid
    {

        /// <summary>
        /// Creates a new solid tetrahedron finite element G3FESolidLower.
        /// </summary>
        /// <param name="factory">The factory responsible for the creation of this finite element.</param>
        /// <param name="smp">The underlying simplex of this finite element.</param>
        /// <param name="feature">The feature this finite element belongs to.</param>
        /// <param name="femTyp">The type of FEM this finite element is a part of.</param>
        public G3FESolidLower(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp)
            : base(factory, smp, feature, femTyp)
        {
            // Unlike the Gauss and Upper elements, this element tolerates both a null subTypes
            // dictionary and a missing "Enhancement" key. Either case is treated as no
            // enhancement.
            Type unlType = factory.subTypes != null ? (factory.subTypes.ContainsKey("Enhancement") ? factory.subTypes["Enhancement"] : null) : null;
            G3FEM fem = factory.Fem;
            if(unlType != null)
            {
                // The node-to-simplex and simplex tables of the background mesh are used to find
                // which boundary faces of this simplex are relevant.
                var ltb = fem.Mesh.Bck.NodSmp;
                var lts = fem.Mesh.Bck.Smp;
                // The empty type list is passed as the filter argument. Whatever it means to
                // GetBoundaryAre, no element types are supplied here.
                List<int[]> bounds = smp.GetBoundaryAre(ltb, lts, new List<Type>{}); 
                // Enhancement is added only when at least one boundary face is found. Interior
                // simplices keep all displacement nodes on this element.
                if (bounds.Count > 0)
                {
                    // The order of these steps matters. The boundary displacement nodes are
                    // filtered on this element with -1 and on the enhancement sub-element with 1,
                    // using the same bounds, so the two elements receive complementary filtering
                    // over the same faces.
                    FilterNodes(EFEDofType.Displacements, bounds, -1);
                    // The enhancement sub-element is created before its nodes are filtered. It is
                    // added to Sub only after filtering.
                    G3FElement el = fem.Factory[unlType].CreateSubstanceElement(smp, feature);
                    el.FilterNodes(EFEDofType.Displacements, bounds, 1);
                    Sub.Add(el);                    
                }
            }
            // Every Lower element, with or without enhancement, always receives a
            // strong-equilibrium sub-element. The last one added therefore follows any enhancement
            // sub-element in Sub.
            Sub.Add(fem.Factory[typeof(G3FESolidStrongEquilibrium)].CreateSubstanceElement(smp, feature));            
        }

        /// <summary>
        /// Creates a new solid tetrahedron finite element G3FESolidLower.
        /// </summary>
        public G3FESolidLower(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup)
            : base(factory, smp, feature, sup)
        {

        }


        /// <summary>
        /// See <see cref="G3FESolid.GetCouplingType(G3Feature)"/>
        /// </summary>
        public override Type GetCouplingType(G3Feature feature) 
        {
            // A feature in another domain couples through the enhancement type when one is
            // configured, and otherwise through this element's own type. A null subTypes falls
            // through to GetType().
            if (feature.Dom != Dom)
                return (Factory.subTypes != null && Factory.subTypes.ContainsKey("Enhancement") ? Factory.subTypes["Enhancement"] : null) ?? GetType();
            // A feature in the same domain always couples through strong equilibrium.
            return typeof(G3FESolidStrongEquilibrium);
        }

        /// <summary>
        /// Returns area-coordinate based shape function values.
        /// </summary>
        public override double[] GetShp(EFEDofType varTyp, double[] pntAre = null, double[] pntCrd = null)
        {
            // Area coordinates are derived from Cartesian ones only when they are not supplied.
            if ((pntAre == null) && (pntCrd != null))
                pntAre = Smp.GetAreaCrd(pntCrd);
            // Without any point, the method returns null.
            if (pntAre != null)
            {
                // For a tetrahedron with 4 area coordinates, dim is 3.
                int dim = pntAre.Length - 1;
                // Pressure always uses the vertexFactor variant. The other DOF types defer to the
                // base element.
                if (varTyp == EFEDofType.Pressure)
                    return Gauss.TriAre(dim, Factory.vertexFactor, pntAre);

                else
                    return base.GetShp(varTyp, pntAre, pntCrd);
            }
            return null;
        }

    }

    /// <summary>
    /// Factory for G3FESolidLower finite elements.
    /// </summary>
    public class G3FESolidLowerFactory : G3FESolidFactory
    {

        /// <summary>
        /// Creates a new solids finite element factory.
        /// </summary>
        /// <param name="fem">The underlying finite element mesh.</param>
        /// <param name="femTyp">The underlying finite problem the finite element is a part of.</param>
        public G3FESolidLowerFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes)
            : base(fem, femTyp, subTypes)
        {
            // The strong-equilibrium factory is resolved when this factory is created, because
            // every Lower element, and Initialize, fetches it by indexer later.
            fem.ResolveFactory(typeof(G3FESolidStrongEquilibrium), null);
            // A null dictionary and a missing key both count as no enhancement.
            Type unlType = subTypes != null? (subTypes.ContainsKey("Enhancement") ? subTypes["Enhancement"] : null) : null;
            // Without enhancement, the analysis setting ShearJointType is forced to None.
            if (unlType == null) fem.Analysis.Info.SetValue("ShearJointType", EG3ShearJointType.None);
        }
        /// <summary>
        /// The base initialization runs first, and then the strong-equilibrium factory is
        /// initialized for the same feature and FEM type, so its sub-elements are ready when Lower
        /// elements create them.
        /// </summary>
        public override void Initialize(G3Feature feature, Type femTyp)
        {
            base.Initialize(feature, femTyp);
            Fem.Factory[typeof(G3FESolidStrongEquilibrium)].Initialize(feature, femTyp);
        }
        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElement.SetAreaCrd(EFEDofType, int, Type, Type, Synevan.Parameters.SynevanParameters, bool)"/>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetAreaCrd(EFEDofType dofTyp, int lvl, Type feaTyp, Type femTyp, SynevanParameters info, bool substance)
        {
            // The argument slots follow the SetAreaCrd parameter order exactly.
            object[] arguments = new object[6];
            arguments[0] = dofTyp;
            arguments[1] = lvl;
            arguments[2] = feaTyp;
            arguments[3] = femTyp;
            arguments[4] = info;
            arguments[5] = substance;
            // The area-coordinate setup runs in the licensed service under these keys. NoInlining
            // keeps the call target distinct.
            var __executionContext = PermutedExecutionServices2.ExecuteMethod(this, "63153e138107489aa00120cbd3eb4cff", "936760337EA090E558BFDE762C64A929", arguments, null, null);
        }
        
        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElementFactory.SetEquilibriumCoefficients(int, G3Feature, Type, SynevanParameters)"/>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetEquilibriumCoefficients(int lvl, G3Feature feature, Type femTyp, SynevanParameters info)
        {
            // The positional arguments mirror the SetEquilibriumCoefficients signature.
            object[] arguments = new object[4];
            arguments[0] = lvl;
            arguments[1] = feature;
            arguments[2] = femTyp;
            arguments[3] = info;
            // The Lower equilibrium coefficients are produced by the licensed service.
            var __executionContext = PermutedExecutionServices2.ExecuteMethod(this, "5f1645dc8c694ba2a1c593f9468c0613", "936760337EA090E558BFDE762C64A929", arguments, null, null);
        }

        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElementFactory.CreateSubstanceElement(DSimplex, G3Feature)"/>
        /// </summary>
        public override G3FElement CreateSubstanceElement(DSimplex smp, G3Feature feature)
        {
            // Substance elements build their boundary enhancement and strong-equilibrium
            // sub-elements.
            return new G3FESolidLower(this, smp, feature, femTyp);
        }

        /// <summary>
        /// See <see cref="Synevan.Model.G3.G3FElementFactory.CreateApplicationElement(DSimplex, G3Feature, G3FElement)"/>
        /// </summary>
        public override G3FElement CreateApplicationElement(DSimplex smp, G3Feature feature, G3FElement sup)
        {
            // Application elements add no sub-elements.
            return new G3FESolidLower(this, smp, feature, sup);
        }
    }
}
