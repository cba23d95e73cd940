/*
 * Builds strong-form solid equilibrium elements and sets what they work with: velocity degrees of
 * freedom only, no continuity, and a weight array W that each element's GetShp returns for
 * velocity. Substance and application elements are the same element type; they differ only in
 * whether the factory's femTyp or a supporting element is passed.
 */
using Telmeza.G3.Common;
using Synevan.Data;
using Synevan.Localize;
using Synevan.Mesh;
using Synevan.Parameters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmeza.G3.Elements
{
	/// <summary>
	/// Factory for strong-form solid equilibrium elements; W holds the shared velocity shape
	/// weights returned by GetShp.
	/// </summary>
	public class G3FESolidStrongEquilibriumFactory : G3FESolidFactory
	{
		/// <summary>
		/// Elements return this same array, not a copy, so a change to it reaches every element of
		/// this factory.
		/// </summary>
		public double[] W;
		public G3FESolidStrongEquilibriumFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes) : base(fem, femTyp, subTypes) { }

		/// <summary>
		/// Only velocity degrees of freedom, and only if the model includes them.
		/// </summary>
		public override List<EFEDofType> GetDofTypes(List<EFEDofType> femDofTypes, Type feaTyp, bool substance, bool maintype) {
			List<EFEDofType> lst = new List<EFEDofType>();
			lst.Add(EFEDofType.Velocity);
			// If femDofTypes holds Velocity and Stress, the result is just Velocity; if it lacks
			// Velocity, the list is empty. Intersect also drops duplicates.
			return femDofTypes.Intersect(lst).ToList();
		}

		/// <summary>
		/// Reports no continuity for every degree-of-freedom type.
		/// </summary>
		public override bool GetContinuity(EFEDofType dofTyp, Type feaTyp) => false;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void SetAreaCrd(EFEDofType dofTyp, int lvl, Type feaTyp, Type femTyp, SynevanParameters info, bool substance) { Sp.Agent.Core.Execution.PermutedExecutionServices2.ExecuteMethod(this, "bbabefd8964040a3a8a7bef45029edba", "93655E5C274FB6CE7F072381443630B6", new object[]{dofTyp, lvl, feaTyp, femTyp, info, substance}); }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void SetEquilibriumCoefficients(int lvl, G3Feature feature, Type femTyp, SynevanParameters info) { Sp.Agent.Core.Execution.PermutedExecutionServices2.ExecuteMethod(this, "f77242da8436411e866e5768451995d0", "93655E5C274FB6CE7F072381443630B6", new object[]{lvl, feature, femTyp, info}); }

		public override G3FElement CreateSubstanceElement(DSimplex smp, G3Feature feature) => new G3FESolidStrongEquilibrium(this, smp, feature, femTyp);

		/// <summary>
		/// The supporting element takes the place of femTyp here.
		/// </summary>
		public override G3FElement CreateApplicationElement(DSimplex smp, G3Feature feature, G3FElement sup) => new G3FESolidStrongEquilibrium(this, smp, feature, sup);
	}
}
