namespace SolviVia.Model.Meshing
{
	/// <summary>
	/// The type of mesh
	/// </summary>
	public enum MeshType
	{
		/// <summary>
		/// The surface mesh
		/// </summary>
		SurfaceMeshType,

		/// <summary>
		/// The Tet mesh
		/// </summary>
		TetMeshType,

		/// <summary>
		/// The adapt Tet mesh
		/// </summary>
		AdaptTetMesh
	}
}
