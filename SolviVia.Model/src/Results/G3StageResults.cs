using System.Collections.Generic;
using SolviVia.Model.Enums;
using SolviVia.Model.ResultExtension;
using Synevan.Data;

namespace SolviVia.Model.Results
{
	/// <summary>
	/// The results of one stage's analysis: one result group per kind of element result, the
	/// critical values (safety factor, maximum displacement, ...) and the extra results.
	/// </summary>
	public class G3StageResults : Dictionary<EG3ResultGroup, G3ResultGroup>
	{
		public EAnalysisStatus Status { get; set; }

		public double InitialScale { get; set; }

		public bool IsStochastic { get; set; }

		public Dictionary<string, CriticalValue> CriticalResults { get; set; }

		public ExtraResult ExtraResult { get; set; }

		/// <summary>
		/// The extra results as the text they were read from or sent in
		/// </summary>
		public string ExtraResultContent { get; set; }
	}

	public class CriticalValue
	{
		public CriticalValue(double value, string units)
		{
			Value = value;
			Units = units;
		}

		public double Value { get; set; }

		public string Units { get; set; }
	}
}
