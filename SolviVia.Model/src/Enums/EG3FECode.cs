using Synevan.Localize;
using System.ComponentModel;

namespace SolviVia.Model.Enums
{
	/// <summary>
	/// The Enum for the element code of discretization method 
	/// </summary>
	public enum EG3FECode
	{
		/// <summary>
		/// None scale on code value
		/// </summary>
		[Description("None")]
		None = 0,

		/// <summary>
		/// The lower code
		/// </summary>
		[LocalizedDescription("Enm_Lower")]
		Lower = 1,

		/// <summary>
		/// The upper code
		/// </summary>
		[LocalizedDescription("Enm_Upper")]
		Upper = 2,

		/// <summary>
		/// Gauss
		/// </summary>
		[Description("Gauss")]
		Gauss = 3,

		/// <summary>
		/// Morten
		/// </summary>
		[Description("Morten")]
		Morten = 4,

		/// <summary>
		/// Constant pressure
		/// </summary>
		[Description("Constant Pressure")]
		ConstantPressure = 5,

		/// <summary>
		/// Strong equilibrium
		/// </summary>
		[Description("Strong Equilibrium")]
		StrongEquilibrium = 6,

		/// <summary>
		/// Interface equilibrium
		/// </summary>
		[Description("Interface Equilibrium")]
		InterfaceEquilibrium = 7,

		Default = None,
		Strain = 8,
		TriLinear = 9
	}
}
