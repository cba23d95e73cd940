using Synevan.Localize;
using System.ComponentModel;

namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The Enum for the type of discretization method 
	/// </summary>
	public enum EG3FEType
	{
		/// <summary>
		/// The lower
		/// </summary>
		[LocalizedDescription("Enm_Lower")]
		Lower = 0,

		/// <summary>
		/// The upper
		/// </summary>
		[LocalizedDescription("Enm_Upper")]
		Upper = 1,

		/// <summary>
		/// The mixed
		/// </summary>
		[Description("Mixed")]
		Mixed = 2,

		UpperBound = Upper,
		lower = Lower,
		mixed = Mixed
	}
}
