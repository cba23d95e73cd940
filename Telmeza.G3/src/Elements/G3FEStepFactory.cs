/*
 * Factory for step facet elements. Its public LQ, LR and LT arrays hold the equilibrium
 * coefficients that G3FEStep.FormB reads, indexed as velocity node, stress node, then order level
 * (and a second level for LQ). It decides which degree-of-freedom types apply, maps each type's
 * components to local offsets, and creates G3FEStep instances for both substance and application
 * elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Mesh;
using Telmeza.G3.Common;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Shared;
using SolviVia.Model.Enums;
using SolviVia.Model.Results;
using Telmeza.Fem;
using Synevan.Localize;

namespace Telmeza.G3.Elements
{
	public class G3FEStepFactory : G3FEFacetFactory
	{
		public double[][][][] LQ;
		public double[][][] LR, LT;

		public G3FEStepFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes) : base(fem, femTyp, subTypes) { }

		/// <summary>
		/// A main substance element carries stress and velocity, and every other case carries
		/// velocity only. The result is intersected with the model's types and keeps their order.
		/// For example, femDofTypes of [Velocity, Pressure] for a main substance gives [Velocity].
		/// </summary>
		public override List<EFEDofType> GetDofTypes(List<EFEDofType> femDofTypes, Type feaTyp, bool substance, bool maintype) {
			List<EFEDofType> lst = new List<EFEDofType>();
			if (substance) {
				if (maintype) {
					lst.Add(EFEDofType.Stress);
					lst.Add(EFEDofType.Velocity);
				}
				else {
					lst.Add(EFEDofType.Velocity);
				}

			}
			else {
				lst.Add(EFEDofType.Velocity);
			}
			return femDofTypes.Intersect(lst).ToList();
		}

		/// <summary>
		/// Each supported type maps three components to offsets 0 to 2, with stress taken as Sxx,
		/// Sxy and Syy. Any other type gets an empty dictionary.
		/// </summary>
		public override Dictionary<EFEDof, int> GetDof(EFEDofType dofTyp) {
			Dictionary<EFEDof, int> dof = new Dictionary<EFEDof, int>();
			switch (dofTyp) {
				case EFEDofType.Stress: {
						dof[EFEDof.Sxx] = 0; dof[EFEDof.Sxy] = 1; dof[EFEDof.Syy] = 2; break;
					}
				case EFEDofType.Velocity: {
						dof[EFEDof.Ux] = 0; dof[EFEDof.Uy] = 1; dof[EFEDof.Uz] = 2;
						break;
					}
				case EFEDofType.Rotation: {
						dof[EFEDof.Rx] = 0; dof[EFEDof.Ry] = 1; dof[EFEDof.Rz] = 2;
						break;
					}
			}
			return dof;
		}


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void SetAreaCrd(EFEDofType dofTyp, int lvl, Type feaTyp, Type femTyp, SynevanParameters info, bool substance) { Sp.Agent.Core.Execution.PermutedExecutionServices2.ExecuteMethod(this, "a1866eaf1b754106a50b90c922f5c1b4", "93655E5C274FB6CE7F072381443630B6", new object[]{dofTyp, lvl, feaTyp, femTyp, info, substance}); }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void SetEquilibriumCoefficients(int lvl, G3Feature feature, Type femTyp, SynevanParameters info) { Sp.Agent.Core.Execution.PermutedExecutionServices2.ExecuteMethod(this, "c86d8c64da0440988fd24487dc1252d9", "93655E5C274FB6CE7F072381443630B6", new object[]{lvl, feature, femTyp, info}); }

		/// <summary>
		/// Substance elements keep the factory's element type, while application elements are tied
		/// to their supporting element.
		/// </summary>
		public override G3FElement CreateSubstanceElement(DSimplex smp, G3Feature feature) => new G3FEStep(this, smp, feature, femTyp);

		public override G3FElement CreateApplicationElement(DSimplex smp, G3Feature feature, G3FElement sup) => new G3FEStep(this, smp, feature, sup);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override Dictionary<EFEDofType, List<string[]>> GetMapDictionary(G3StageResults results) => (Dictionary<EFEDofType, List<string[]>>)Sp.Agent.Core.Execution.PermutedExecutionServices2.ExecuteMethod(this, "15c38dc6a06a4135a79ca66a3d693a8f", "93655E5C274FB6CE7F072381443630B6", new object[]{results});
	}
}
