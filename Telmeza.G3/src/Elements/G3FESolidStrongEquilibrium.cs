/*
 * Solid element whose velocity shape values and strain matrix come from arrays held by its factory
 * rather than being computed per point. GetShp returns the factory's W array for velocity whenever
 * a point is supplied. FormB builds the strain matrix as a weighted sum of the PT matrices, using
 * the factory's L coefficients.
 */
using Telmeza.G3.Common;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using SolviVia.Model.Features;
using SolviVia.Model.Results;
using Synevan.Data;
using Synevan.Localize;
using Synevan.Mesh;
using Synevan.Numeric;
using System;

namespace Telmeza.G3.Elements
{
	[AssociatedG3ResultGroup(EG3ResultGroup.Plasticity)]
	public class G3FESolidStrongEquilibrium : G3FESolid
	{
		public G3FESolidStrongEquilibrium(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp) : base(factory, smp, feature, femTyp) { }
		public G3FESolidStrongEquilibrium(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup) : base(factory, smp, feature, sup) { }

		/// <summary>
		/// A point given only by coordinates is first turned into area coordinates. Only Velocity
		/// with a point yields a result, and that result is the shared W array; every other case
		/// returns null.
		/// </summary>
		public override double[] GetShp(EFEDofType varTyp, double[] pntAre = null, double[] pntCrd = null) {
			if (pntAre == null && pntCrd != null) pntAre = Smp.GetAreaCrd(pntCrd);
			if (pntAre != null) {
				if (varTyp == EFEDofType.Velocity) {
					return (Factory as G3FESolidStrongEquilibriumFactory).W;
				}
				else return null;
			}
			else return null;
		}

		/// <summary>
		/// BN is zeroed first, so callers always get a fresh sum. For each i with nonzero
		/// L[k][m][i], PT[i] scaled by it is added into BN, with BM as a scratch buffer. If L is
		/// null, BN comes back all zeros.
		/// </summary>
		public override double[,] FormB(int k, int m, double[,] BN, double[,] BM, double[][,] PT) {
			// For each dimension -> get N' dNj/dx;
			double[][][] L = (Factory as G3FESolidFactory).L;
			Dense.Init(BN, 0.0);
			if (L != null) {
				for (int i = 0; i < PT.Length; i++) if (L[k][m][i] != 0.0) Dense.Plus(BN, Dense.Multiply(PT[i], L[k][m][i], ref BM));
			}
			return BN;
		}
	}
}
