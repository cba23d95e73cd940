using System;
using System.Collections.Generic;

namespace SolviVia.Model.Meshing
{
	/// <summary>
	/// Handle stage meshing request
	/// </summary>
	public interface IStageMesher
	{
		/// <summary>
		/// Do the stage meshing process
		/// </summary>
		/// <param name="stageId">The stage object id</param>
		/// <param name="parameters">The customized meshing parameters</param>
		/// <param name="meshAdaptInfo">Meshing parameters for tet mesh</param>
		/// <returns></returns>
		MeshResult Mesh(Guid stageId, Dictionary<string, string> parameters = null, TetMeshAdaptInfo meshAdaptInfo = null);
	}
}
