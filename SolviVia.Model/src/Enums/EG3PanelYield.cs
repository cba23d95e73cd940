namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The Panel Yield
	/// </summary>
	public enum EG3PanelYield
	{
		/// <summary>
		/// The Mohr-Coulomb
		/// </summary>
		MohrCoulomb,

		/// <summary>
		/// The Drucker Prager
		/// </summary>
		DruckerPrager
	}
}
