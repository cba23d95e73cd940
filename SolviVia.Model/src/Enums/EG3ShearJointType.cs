using System.ComponentModel;

namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The Enum Shear joint type
	/// </summary>
	public enum EG3ShearJointType
	{
		/// <summary>
		/// The Springs
		/// </summary>
		[Description("Springs")]
		Springs = 0,

		/// <summary>
		/// Linear patch
		/// </summary>
		[Description("Linear Patch")]
		LinearPatch = 1,

		/// <summary>
		/// Quadratic patch
		/// </summary>
		[Description("Quadratic Patch")]
		QuadraticPatch = 2,

		Spring = Springs,
		Linear = LinearPatch,
		Quadratic = QuadraticPatch,
		None = -1
	}
}
