namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The Plate Yield
	/// </summary>
	public enum EG3PlateYield
	{
		/// <summary>
		/// The Mises
		/// </summary>
		Mises = 0,

		/// <summary>
		/// The Johansen
		/// </summary>
		Johansen = 1
	}
}
