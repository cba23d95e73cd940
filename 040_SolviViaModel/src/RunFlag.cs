namespace SolviVia.Model
{
	/// <summary>
	/// The enum of RunFlags
	/// </summary>
	public enum RunFlag
	{
		/// <summary>
		/// None
		/// </summary>
		None,

		/// <summary>
		/// Run
		/// </summary>
		Run,

		/// <summary>
		/// Done
		/// </summary>
		Done,

		/// <summary>
		/// Stop
		/// </summary>
		Stop,

		/// <summary>
		/// Fail
		/// </summary>
		Fail
	}
}
