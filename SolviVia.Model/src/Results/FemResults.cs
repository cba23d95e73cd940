using System.Collections.Generic;

namespace SolviVia.Model.Results
{
	/// <summary>
	/// Finite-element results over a mesh: the points, the simplexes (point indices per row) and
	/// one column of element values per result
	/// </summary>
	public class FemResults
	{
		public double[,] Points { get; set; }

		public int[,] Simplexes { get; set; }

		public FemResultTable ElementResults { get; set; }
	}

	public class FemResultTable
	{
		public List<FemResultColumn> Columns { get; set; }
	}

	public class FemResultColumn
	{
		public string ResultName { get; set; }

		public double MaxValue { get; set; }

		public double MinValue { get; set; }

		public double[] Values { get; set; }
	}
}
