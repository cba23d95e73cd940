namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The Reo Yield
	/// </summary>
	public enum EG3ReoYield
	{
		/// <summary>
		/// The Limits
		/// </summary>
		Limits = 0,

		/// <summary>
		/// The Mises
		/// </summary>
		Mises = 1,

		Rankine = 2
	}
}
