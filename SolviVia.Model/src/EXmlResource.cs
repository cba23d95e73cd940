namespace SolviVia.Model
{
	/// <summary>
	/// The XML resources
	/// </summary>
	public enum EXmlResource
	{
		/// <summary>
		/// Default scenarios
		/// </summary>
		DefaultScenarios,

		/// <summary>
		/// The design approaches
		/// </summary>
		DesignApproach,
		
		/// <summary>
		/// The material types
		/// </summary>
		MaterialTypes,

		/// <summary>
		/// The project settings
		/// </summary>
		ProjectSettings,

		/// <summary>
		/// The stage settings
		/// </summary>
		StageSettings,

		/// <summary>
		/// The material definitions
		/// </summary>
		StandardMaterials
	}
}
