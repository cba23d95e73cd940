namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The Shell Yield
	/// </summary>
	public enum EG3ShellYield
	{
		/// <summary>
		/// The Mises
		/// </summary>
		Mises = 0,

		/// <summary>
		/// The Johansen
		/// </summary>
		Johansen = 1,

		/// <summary>
		/// The Nielsen
		/// </summary>
		Nielsen = 2,

		Limits = 3
	}
}
