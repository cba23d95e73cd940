/*
 * Abstract factory base for facet elements, deciding which DOF types they carry and which are
 * continuous between elements.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Synevan.Common;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Parameters;

using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Telmeza.Transform;

namespace Telmeza.G3.Elements
{
  public abstract class G3FEFacetFactory : G3FElementFactory
  {
    public G3FEFacetFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes) : base(fem, femTyp, subTypes) { }

    /// <summary>
    /// Stress is offered only for a substance main type. In every case the result is limited to
    /// types the model already lists, so a model with only Displacement gets just Displacement.
    /// </summary>
    public override List<EFEDofType> GetDofTypes(List<EFEDofType> femDofTypes, Type feaTyp, bool substance, bool maintype)
    {
      List<EFEDofType> lst = new List<EFEDofType>();

      // Use Constitutive model speceific dofs
      if (substance)
      {
        if (maintype) { lst.Add(EFEDofType.Stress); lst.Add(EFEDofType.Displacement); }
        else lst.Add(EFEDofType.Displacement);
      }
      // Use the general dof types
      else lst.Add(EFEDofType.Displacement);

      return femDofTypes.Intersect(lst).ToList();
    }
    /// <summary>
    /// Displacement and Area are continuous only for features derived from G3Facet. Stress is never
    /// continuous, and every other type always is.
    /// </summary>
    public override bool GetContinuity(EFEDofType dofTyp, Type feaTyp)
    {
      switch (dofTyp)
      {
        case EFEDofType.Displacement:
        case EFEDofType.Area: return feaTyp.IsDerivedFrom(typeof(G3Facet));
        case EFEDofType.Stress: return false;
        default: return true;
      }
    }
  }
}
