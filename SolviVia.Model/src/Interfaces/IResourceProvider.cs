using Synevan.Data;
using Synevan.Parameters;

namespace SolviVia.Model.Interfaces
{
	/// <summary>
	/// SolviVia resource provider interface
	/// </summary>
	public interface IResourceProvider
	{
		/// <summary>
		/// Get the design approach by name
		/// </summary>
		/// <param name="designApproach"></param>
		/// <returns></returns>
		DesignApproach GetDesignApproachByName(string designApproach);

		/// <summary>
		/// Get the Project Parameter
		/// </summary>
		/// <returns></returns>
		SynevanParameters GetProjectParameter();

		/// <summary>
		/// Get the Stage Parameter
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		SynevanParameters GetStageParameter(EAnalysisType type);

		/// <summary>
		/// Returns material library
		/// </summary>
		/// <returns></returns>
		MaterialLibrary GetMaterialLibrary();

		/// <summary>
		/// Returns material types
		/// </summary>
		/// <returns></returns>
		MaterialType[] GetMaterialTypes();

		/// <summary>
		/// Returns design approaches
		/// </summary>
		/// <returns></returns>
		DesignApproach[] GetDesignApproaches();
	}
}
