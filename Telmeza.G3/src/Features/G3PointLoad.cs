using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Telmeza.G3.Common;
using SolviVia.Model;
using SolviVia.Model.Enums;
using SolviVia.Model.Attributes;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Numeric;

namespace Telmeza.G3.Features
{
	/// <summary>
	///     Point forces and moments. This <see cref="G3Feature" /> is a child of <see cref="G3Load" />.
	/// </summary>
	[AssociatedG3ResultGroup(EG3ResultGroup.Anything)]
	public abstract class G3PointLoad : G3Load
	{
		/// <summary>
		/// Constructer of class G3PointLoad
		/// </summary>
		/// <param name="dom"></param>
		public G3PointLoad(G3Domain dom) : base(dom) { Type = ELoadType.Point; }

		/// <summary>
		/// This will give the moment in load nodes
		/// </summary>
		/// <param name="n"></param>
		/// <param name="points"></param>
		/// <param name="weights"></param>
		/// <returns></returns>
		public override double[] GetMoment(int n, List<int> points, double[] weights) { return Vec.CopyTo(GetValue(2 * n, points, weights), new double[n], n, 2 * n, -n, 0);}

		/// <summary>
		/// Initializes the position of the nodes with reference to Load values
		/// </summary>
		/// <param name="valueNode"></param>
		/// <param name="n"></param>
		public override void ReadDiscreteXml(XElement valueNode, int n)
		{
			// Groups are separated by ';' and values by ','; each value is parsed in invariant
			// culture. Empty text passes null to FillValues.
			List<double[]> val = string.IsNullOrWhiteSpace(valueNode?.Value) ? null : valueNode.Value.Split(';').Select(
					s => s.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray()).ToList();
			// Each point holds 2n values: n forces followed by n moments.
			FillValues(val, n, 2 * n);
		}
	}
}
