namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The ENum of FE Interface option
	/// </summary>
	public enum EG3FEInterface
	{
		/// <summary>
		/// None FE Interface
		/// </summary>
		None = 0,

		/// <summary>
		/// The strong equilibrium
		/// </summary>
		StrongEquilibrium = 1,

		/// <summary>
		/// The averaged equilibrium
		/// </summary>
		AveragedEquilibrium = 2
	}
}
