namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The Enum for result variable types
	/// </summary>
	public enum EG3ResultsVariableType
	{
		/// <summary>
		/// Number, containing only one value
		/// </summary>
		Scalar = 0,

		/// <summary>
		/// Vector, containing several values, similar to array of numbers
		/// </summary>
		Vector = 1,

		/// <summary>
		/// Tensor, containing several values, similar to nested array of numbers
		/// </summary>
		Tensor = 2,

		/// <summary>
		/// Reference - no real values, but points to another value as named key
		/// </summary>
		Reference = 3
	}
}
