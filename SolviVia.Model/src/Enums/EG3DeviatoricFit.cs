using System.ComponentModel;

namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The Enum for Deviatoric Fit
	/// </summary>
	public enum EG3DeviatoricFit
	{
		/// <summary>
		/// The MCInternal
		/// </summary>
		[Description("MC Internal")]
		MCInternal = 1,

		/// <summary>
		/// The MCCompression
		/// </summary>
		[Description("MC Compression")]
		MCCompression = 2,

		/// <summary>
		/// The MCExtension
		/// </summary>
		[Description("MC Extension")]
		MCExtension = 3,

		/// <summary>
		/// The MCHalf
		/// </summary>
		[Description("MC 1:2")]
		MCHalf = 4,

		/// <summary>
		/// Iterative fit
		/// </summary>
		[Description("MC Iterative")]
		MCIterative = 5,

		MohrCoulomb = MCInternal,
		Compression = MCCompression,
		Extended = MCExtension,
		Blended = MCHalf,
		KappaDriven = MCIterative
	}
}
