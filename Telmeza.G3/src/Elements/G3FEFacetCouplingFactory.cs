/*
 * Factory for facet coupling elements, built on the solid factory. On initialization it also
 * initializes a G3FESolidShearJoint factory for each interface side the coupling defines. Area
 * coordinates and equilibrium coefficients are left to the parent factory.
 */
using System;
using System.Collections.Generic;

using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Data;
using Synevan.Parameters;

using Telmeza.Fem;
using Telmeza.Transform;
using Telmeza.G3.Common;
using Telmeza.G3.Features;

namespace Telmeza.G3.Elements
{
  public class G3FEFacetCouplingFactory : G3FESolidFactory
  {
    public G3FEFacetCouplingFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes) : base(fem, femTyp, subTypes) { }

    public override void Initialize(G3Feature feature, Type supTyp)
    {
      base.Initialize(feature, supTyp);

      if (feature is G3FacetCoupling)
      {
        G3FacetCoupling fc = feature as G3FacetCoupling;

        // GeneralInterface element
        G3FElementFactory fac_shr = null;

        // The shear joint factory is resolved only if at least one side has an interface, so it is
        // non-null whenever either Initialize call below runs.
        if (fc.InterfacePlus != null || fc.InterfaceMinus != null)
          fac_shr = Fem.ResolveFactory(typeof(G3FESolidShearJoint), subTypes);

        // With both sides set, the same factory is initialized twice, once per interface feature.
        if (fc.InterfacePlus != null) fac_shr.Initialize(fc.InterfacePlus, supTyp);
        if (fc.InterfaceMinus != null) fac_shr.Initialize(fc.InterfaceMinus, supTyp);
      }
    }

    public override void SetAreaCrd(EFEDofType dofTyp, int lvl, Type feaTyp, Type femTyp, SynevanParameters info, bool substance)
    {
      // This is passed on unchanged to Parent, so the coupling uses its parent's setup.
      Parent.SetAreaCrd(dofTyp, lvl, feaTyp, femTyp, info, substance);
    }
    public override void SetEquilibriumCoefficients(int lvl, G3Feature feature, Type femTyp, SynevanParameters info)
    {
      Parent.SetEquilibriumCoefficients(lvl, feature, femTyp, info);
    }
  }
}
