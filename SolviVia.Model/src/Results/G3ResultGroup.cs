using System.Collections.Generic;
using SolviVia.Model.Enums;
using Synevan.Numeric;

namespace SolviVia.Model.Results
{
	/// <summary>
	/// The result domains of one group with their points, and the result sets over them
	/// </summary>
	public class G3ResultGroup
	{
		public List<TreeDomain> Domains { get; set; } = new List<TreeDomain>();

		public Dictionary<TreeDomain, G3DomainResults> DomainResults { get; set; } = new Dictionary<TreeDomain, G3DomainResults>();

		public Dictionary<string, G3ResultSet> ResultSets { get; set; } = new Dictionary<string, G3ResultSet>();

		public double[][] Points { get; set; }

		public int[] Indexes { get; set; }

		/// <summary>
		/// The scale of the drawn deformation, in percent
		/// </summary>
		public double DeformationPercentage { get; set; }

		public G3ResultVariable StageDeformationVectors { get; set; }

		public G3ResultVariable TotalDeformationVectors { get; set; }
	}

	/// <summary>
	/// Marks a result domain whose results are averaged
	/// </summary>
	public class G3DomainResults
	{
	}

	public class G3ResultSet
	{
		public G3ResultSet(string name)
		{
			Name = name;
		}

		public string Name { get; set; }

		public bool Averaged { get; set; }

		public Dictionary<int, G3ResultVariable> Variables { get; set; } = new Dictionary<int, G3ResultVariable>();

		/// <summary>
		/// Greys the domain out in every variable of the set: it holds no results
		/// </summary>
		public void SetGrey(TreeDomain domain)
		{
			foreach (var variable in Variables.Values)
			{
				if (variable.GreyDomains == null) variable.GreyDomains = new HashSet<TreeDomain>();
				variable.GreyDomains.Add(domain);
			}
		}
	}

	public class G3ResultVariable
	{
		public G3ResultVariable(string name, EG3ResultsVariableType type, string units = null, string category = null)
		{
			Name = name;
			Type = type;
			Units = units;
			Category = category;
		}

		public string Name { get; set; }

		public EG3ResultsVariableType Type { get; set; }

		public string Units { get; set; }

		public string Category { get; set; }

		public double[] Values { get; set; }

		public G3ResultRange Range { get; set; } = new G3ResultRange();

		/// <summary>
		/// The variables a vector variable is made of
		/// </summary>
		public List<G3ResultVariable> Refs { get; set; }

		public HashSet<TreeDomain> GreyDomains { get; set; }
	}

	public class G3ResultRange
	{
		public double AverageValue { get; set; }
		public double DataMaximumValue { get; set; }
		public double DataMinimumValue { get; set; }
		public bool IsExtended { get; set; }
		public bool IsInverted { get; set; }
		public bool IsUpdated { get; set; }
		public double LowerValue { get; set; }
		public double MaximumValue { get; set; }
		public double MinimumValue { get; set; }
		public double UpperValue { get; set; }
	}
}
