using System.Collections.Generic;
using System.Linq;
using SolviVia.Common;

namespace SolviVia.Model.Meshing
{
	/// <summary>
	/// A stage's mesh sorted into the domains of its topology: for each level (0 vertex, 1 edge,
	/// 2 face, 3 solid) the cells carrying each tag, the tag being the shape's mapper ID.
	/// </summary>
	public class DiscreteModel
	{
		public DiscreteModel(MeshResult mesh)
		{
			for (var lvl = 0; lvl <= 3; lvl++)
				Domains[lvl] = new Dictionary<int, DiscreteDomain>();

			var surface = mesh.SurfaceMesh;
			var volume = mesh.VolumeMesh;

			// The volume mesher keeps the surface points first and in their order, so edges and
			// triangles of the surface index the volume's points as well.
			Points = volume != null ? volume.Points : surface.Points;

			for (var i = 0; i < surface.PointIDs.Count; i++)
			{
				if (surface.PointIDs[i] > 0)
					Add(0, new Simplex { Indices = new[] { i }, Tag = surface.PointIDs[i] });
			}
			foreach (var edge in surface.Edges) Add(1, edge);
			foreach (var triangle in surface.Triangles) Add(2, triangle);
			if (volume != null)
			{
				foreach (var tet in volume.Tets) Add(3, tet);
			}
		}

		public List<Point3D> Points { get; }

		public Dictionary<int, Dictionary<int, DiscreteDomain>> Domains { get; } = new Dictionary<int, Dictionary<int, DiscreteDomain>>();

		private void Add(int lvl, Simplex simplex)
		{
			DiscreteDomain domain;
			if (!Domains[lvl].TryGetValue(simplex.Tag, out domain))
			{
				domain = new DiscreteDomain { ID = simplex.Tag };
				Domains[lvl][simplex.Tag] = domain;
			}
			domain.Simplexes.Add(simplex);
		}
	}

	public class DiscreteDomain
	{
		public int ID { get; set; }

		public List<Simplex> Simplexes { get; } = new List<Simplex>();
	}
}
