using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Telmeza.G3.Common;
using Telmeza.G3.Elements;
using Telmeza.Fem;
using Synevan.Common;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Parameters;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;

namespace Telmeza.G3.Elements
{
	/// <summary>
	/// Represents the element triangle with hydrostatic stress as DOF and the material is incompressible.
	/// </summary>
	[AssociatedG3ResultGroup(EG3ResultGroup.Anything)]
	public class G3FESolidConstantPressure : G3FESolid
	{
		/// <summary>
		/// Constructor of class <see cref=" G3FESolidConstantPressure"/>
		/// </summary>
		/// <param name="factory"></param>
		/// <param name="smp"></param>
		/// <param name="feature"></param>
		/// <param name="femTyp"></param>
		public G3FESolidConstantPressure(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp)
			: base(factory, smp, feature, femTyp) { }

		/// <summary>
		/// Constructor of class <see cref=" G3FESolidConstantPressure"/>
		/// </summary>
		/// <param name="factory"></param>
		/// <param name="smp"></param>
		/// <param name="feature"></param>
		/// <param name="sup"></param>
		public G3FESolidConstantPressure(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup)
			: base(factory, smp, feature, sup) { }
		/// <summary>
		/// Forms the deformation matrix from the E-matrices of the factory.
		/// </summary>
		/// <param name="k"></param>
		/// <param name="m"></param>
		/// <param name="BN"></param>
		/// <param name="BM"></param>
		/// <param name="PT"></param>
		/// <returns></returns>
		public override double[,] FormB(int k, int m, double[,] BN, double[,] BM, double[][,] PT)
		{
			// Coefficients are taken from the factory's E table, indexed by [k][m]; a missing
			// entry leaves BN all zero.
			double[][][,] coefficients = this.Factory is G3FESolidConstantPressureFactory ? ((G3FESolidConstantPressureFactory)this.Factory).E : null;
			Dense.Init(BN, 0);
			if (coefficients != null && coefficients[k] != null)
				Dense.Plus(BN, coefficients[k][m], 0, 0);
			return BN;
		}
	}

	/// <summary>
	/// Factory for constant-pressure solids; its elements carry only displacement DOFs.
	/// </summary>
	public class G3FESolidConstantPressureFactory : G3FESolidFactory
	{
		public double[][][,] E;

		public G3FESolidConstantPressureFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes)
			: base(fem, femTyp, subTypes) { }

		public override List<EFEDofType> GetDofTypes(List<EFEDofType> femDofTypes, Type feaTyp, bool substance, bool maintype)
		{
			List<EFEDofType> dofTypes = new List<EFEDofType>();
			dofTypes.Add(EFEDofType.Displacement);
			// The intersection keeps Displacement only when the analysis itself has it.
			return femDofTypes.Intersect(dofTypes).ToList();
		}

		/// <summary>
		/// Tells whether a certain DOF has similar implementation in all 3 dimensions!
		/// </summary>
		/// <param name="dofTyp"></param>
		/// <param name="feaTyp"> FEA_Type of finite element being created </param>
		/// <returns></returns>
		public override bool GetContinuity(EFEDofType dofTyp, Type feaTyp)
		{
			// Always false: no DOF type is treated as continuous between elements of this kind.
			return false;
		}

		/// <summary>
		/// Overrides <see cref="G3FElementFactory#CreateSubstanceElement"/>
		/// </summary>
		/// <param name="smp"></param>
		/// <param name="feature"></param>
		/// <returns></returns>
		public override G3FElement CreateSubstanceElement(DSimplex smp, G3Feature feature) { return new G3FESolidConstantPressure(this, smp, feature, femTyp); }
	}
}
