namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The membrane type
	/// </summary>
	public enum EG3FEMembraneType
	{
		/// <summary>
		/// Full-Gauss quadrature
		/// </summary>
		Gauss = 0,

		/// <summary>
		/// Uses the full triangle as integral scheme
		/// </summary>
		Upper = 1,

		/// <summary>
		/// Reduced Gauss quadrature
		/// </summary>
		Zouain = 2,

		/// <summary>
		/// Half-Gauss quadrature
		/// </summary>
		Morten = 3,

		Linear = 4,
		Undefined = -1
	}
}
