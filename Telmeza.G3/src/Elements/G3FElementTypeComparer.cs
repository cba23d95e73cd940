using System;
using System.Collections.Generic;

namespace Telmeza.G3.Elements
{
	/// <summary>
	///     Orders finite element types by their position in <see cref="ElementTypes"/>.
	/// </summary>
	public class G3FElementTypeComparer : IComparer<Type>
	{
		/// <summary>
		///     Finite element types in their order of precedence.
		/// </summary>
		public static List<Type> ElementTypes = new List<Type>()
		{
			typeof(G3FESolidUpper),
			typeof(G3FESolidGauss),
			typeof(G3FESolidMorten),
			typeof(G3FESolidLower),
			typeof(G3FESolidStrongEquilibrium),
			typeof(G3FESolidConstantPressure),
			typeof(G3FESolidShearJoint),
			typeof(G3FEFacetCoupling),
			typeof(G3FEPanel),
			typeof(G3FEShell),
			typeof(G3FEPlate),
			typeof(G3FEStep),
			typeof(G3FEReoUpper),
			typeof(G3FEReoGauss),
			typeof(G3FEReoZouain),
			typeof(G3FEReoMorten),
			typeof(G3FEMembraneUpper),
			typeof(G3FEMembraneGauss),
			typeof(G3FEMembraneZouain),
			typeof(G3FEMembraneMorten),
			typeof(G3FEHinge)
		};

		/// <summary>
		///     Compares two element types by their position in <see cref="ElementTypes"/>.
		/// </summary>
		/// <param name="thisType"></param>
		/// <param name="otherType"></param>
		/// <returns></returns>
		public int Compare(Type thisType, Type otherType)
		{
			// IndexOf returns -1 for unlisted types, so those sort before every listed type and
			// tie with each other.
			return Math.Sign(ElementTypes.IndexOf(thisType) - ElementTypes.IndexOf(otherType));
		}
	}
}
