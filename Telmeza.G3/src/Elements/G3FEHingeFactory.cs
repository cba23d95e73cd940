using System;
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
using Sp.Agent.Core.Execution;
using System.Linq;
using System.Runtime.CompilerServices;


namespace Telmeza.G3.Elements
{
  /// <summary>
  /// Factory for hinge elements. It holds the LA and LO coefficient tables that hinges read when
  /// building their blocks and orientations.
  /// </summary>
  public class G3FEHingeFactory : G3FEFacetFactory
  {
    // member variables
    public double[][][][] LA;
    public double[] LO;

    // constructor
    public G3FEHingeFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes) : base(fem, femTyp, subTypes) { }

    public override List<EFEDofType> GetDofTypes(List<EFEDofType> femDofTypes, Type feaTyp, bool substance, bool maintype)
    {
      List<EFEDofType> lst = new List<EFEDofType>();

      // Use Constitutive model specific dofs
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
    /// Local dof index maps: three stress components, one rotation about Z, and three area
    /// coordinates. Other types get an empty map.
    /// </summary>
    public override Dictionary<EFEDof, int> GetDof(EFEDofType dofTyp)
    {
      Dictionary<EFEDof, int> dic = new Dictionary<EFEDof, int>();
      switch (dofTyp)
      {
        case EFEDofType.Stress:
          dic[EFEDof.SigmaXX] = 0; dic[EFEDof.SigmaYY] = 1; dic[EFEDof.SigmaXY] = 2; break;
        case EFEDofType.Displacement:
          dic[EFEDof.RotationZ] = 0; break;
        case EFEDofType.Area:
          dic[EFEDof.UX] = 0; dic[EFEDof.UY] = 1; dic[EFEDof.UZ] = 2; break;
      }
      return dic;
    }

    /// <summary>Sets up local coordinate system and area coordinates for a given degree of freedom type for a given level during initialization</summary>
    /// <param name="dofTyp"><see cref="EFEDofType">Degree of freedom type</see></param>
    /// <param name="lvl">Interpolation level</param>
    /// <param name="femTyp">Model specific degree of freedom type</param>
    /// <param name="info">List of additional parameters</param>
    /// <param name="substance">Whether to a constitutive model to the element</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void SetAreaCrd(EFEDofType dofTyp, int lvl, Type feaTyp, Type femTyp, SynevanParameters info, bool substance)
    {
      // Run through the execution services with the listed arguments. LA and LO are expected to be
      // filled by this routine and the next one.
      PermutedExecutionServices2.ExecuteMethod(this, "0642b000f8d3403b9cd1b11401827072", "PERMUTATION_ID_PLACEHOLDER", new object[] { dofTyp, lvl, feaTyp, femTyp, info, substance }, null, null);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void SetEquilibriumCoefficients(int lvl, G3Feature feature, Type femTyp, SynevanParameters info)
    {
      PermutedExecutionServices2.ExecuteMethod(this, "dbb604c046114640add2f9b1d9550a08", "PERMUTATION_ID_PLACEHOLDER", new object[] { lvl, feature, femTyp, info }, null, null);
    }
    
    /// <summary>
    /// Substance elements are created with the model type, which lets facet couplings be created
    /// for them.
    /// </summary>
    public override G3FElement CreateSubstanceElement(DSimplex smp, G3Feature feature)
    {
      return new G3FEHinge(this, smp, feature, femTyp);
    }
    /// <summary>
    /// Application elements are attached to a super element.
    /// </summary>
    public override G3FElement CreateApplicationElement(DSimplex smp, G3Feature feature, G3FElement sup)
    {
      return new G3FEHinge(this, smp, feature, sup);
    }
  }
}
