namespace SolviVia.Model
{
	/// <summary>
	/// The terminate option
	/// </summary>
	public enum TerminateOption
	{
		/// <summary>
		/// Abort or hard termination as a response to pressing back or signalling in another way
		/// </summary>
		Hard,

		/// <summary>
		/// Stop and perform a graceful shutdown output and so forth
		/// </summary>
		Easy,

		CollapseOrBigDisp = Hard
	}
}
