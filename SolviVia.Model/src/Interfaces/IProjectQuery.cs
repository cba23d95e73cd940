using Synevan.Data;
using Synevan.Parameters;
using System;

namespace SolviVia.Model.Interfaces
{
	/// <summary>
	/// The SolviVia project query interface
	/// </summary>
	public interface IProjectQuery
	{
		/// <summary>
		/// Find the stage by stage object id
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		Stage FindStageById(Guid id);

		/// <summary>
		/// Get the project parameters
		/// </summary>
		/// <returns></returns>
		SynevanParameters GetProjectParameters();

		/// <summary>
		/// Get stage parameters by stage id
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		SynevanParameters GetStageParameters(Guid id);

		/// <summary>
		/// Get material by id
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		Material GetMaterialById(int id);

		/// <summary>
		/// Gets materials by given category
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		MaterialLibrary GetMaterialsByCategory(EMaterialCategory category);
	}
}
