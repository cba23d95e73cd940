using System.ComponentModel;

namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The Enum for Membrane Yield
	/// </summary>
	public enum EG3MembraneYield
	{
		/// <summary>
		/// The Limits
		/// </summary>
		Limits = 0,

		/// <summary>
		/// The Mises
		/// </summary>
		Mises = 1,

		/// <summary>
		/// The Johansen
		/// </summary>
		Johansen = 2,

		/// <summary>
		/// The Mohr-Coulomb
		/// </summary>
		[Description("Mohr-Coulomb")]
		MohrCoulomb = 3,

		/// <summary>
		/// The Drucker Prager membrane
		/// </summary>
		[Description("Drucker-Prager")]
		DruckerPrager = 4,

		RCw_Wood_Armer = 5,
		RCw_Bar_Wise = 6
	}
}
