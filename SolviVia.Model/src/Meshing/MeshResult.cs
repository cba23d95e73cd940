using System;
using System.Collections.Generic;
using SolviVia.Common;

namespace SolviVia.Model.Meshing
{
	/// <summary>
	/// A stage's mesh: the surface mesh and, where the stage holds solids, the volume mesh
	/// </summary>
	public class MeshResult
	{
		public SurfaceMesh SurfaceMesh { get; set; }

		public TetMesh VolumeMesh { get; set; }
	}

	/// <summary>
	/// Mesh cells: point indices (0-based) and the tag of the domain they belong to
	/// </summary>
	public class Simplex
	{
		public int[] Indices { get; set; }

		public int Tag { get; set; }
	}

	public class Edge : Simplex
	{
		public Edge()
		{
			Indices = new int[2];
		}
	}

	public class Triangle : Simplex
	{
		public Triangle()
		{
			Indices = new int[3];
		}
	}

	public class Tet : Simplex
	{
		public Tet()
		{
			Indices = new int[4];
		}
	}

	/// <summary>
	/// The indices of the edges carrying one tag
	/// </summary>
	public class EdgeGroup
	{
		public int Tag { get; set; }

		public List<int> Edges { get; set; } = new List<int>();
	}

	/// <summary>
	/// The indices of the triangles carrying one tag
	/// </summary>
	public class TriangleGroup
	{
		public int Tag { get; set; }

		public List<int> Triangles { get; set; } = new List<int>();
	}

	/// <summary>
	/// The indices of the tetrahedra carrying one tag
	/// </summary>
	public class TetGroup
	{
		public int Tag { get; set; }

		public List<int> Tets { get; set; } = new List<int>();
	}

	public class SurfaceMesh
	{
		public List<Point3D> Points { get; set; } = new List<Point3D>();

		/// <summary>
		/// The reference number the mesher gave each point, in the order of Points
		/// </summary>
		public List<int> PointIDs { get; set; } = new List<int>();

		public List<Simplex> Edges { get; set; } = new List<Simplex>();

		public List<Simplex> Triangles { get; set; } = new List<Simplex>();

		public List<EdgeGroup> EdgeGroups { get; set; } = new List<EdgeGroup>();

		public List<TriangleGroup> TriangleGroups { get; set; } = new List<TriangleGroup>();
	}

	public class TetMesh : SurfaceMesh
	{
		public List<Simplex> Tets { get; set; } = new List<Simplex>();

		public List<TetGroup> TetGroups { get; set; } = new List<TetGroup>();
	}

	/// <summary>
	/// What an adaptive remeshing starts from: the former mesh and the wanted size at each of its
	/// surface points
	/// </summary>
	public class TetMeshAdaptInfo
	{
		public MeshResult Mesh { get; set; }

		public List<double> SizeMap { get; set; }
	}

	public class AdaptTetMeshResult
	{
		public SurfaceMesh SurfaceMesh { get; set; }

		public TetMesh VolumeMesh { get; set; }
	}

	public class MeshException : Exception
	{
		public MeshException(string message) : base(message)
		{
		}

		public MeshException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
