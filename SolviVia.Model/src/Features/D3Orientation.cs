namespace SolviVia.Model.Features
{
	/// <summary>
	/// The Orientation of feature
	/// </summary>
	public enum D3Orientation
	{
		/// <summary>
		/// The forward orientation
		/// </summary>
		Forward = 0,

		/// <summary>
		/// The reversed orientation
		/// </summary>
		Reversed = 1,

		/// <summary>
		/// The internal
		/// </summary>
		Internal = 2,

		Default = Forward
	}
}
