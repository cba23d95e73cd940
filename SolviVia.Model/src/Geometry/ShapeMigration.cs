using System.Collections.Generic;
using System.Linq;
using SolviVia.Common.Extensions;
using SolviVia.Model.Features;

namespace SolviVia.Model.Geometry
{
	public static class ShapeMigration
	{
		/// <summary>
		/// Copies of the shape's features onto a target of the same make (a copy or a moved copy of it): each
		/// feature goes to the target part at the same place among the parts of its type.
		/// </summary>
		public static List<D3Feature> MigrateFeatures(this Shape me, Shape target)
		{
			var migrated = new List<D3Feature>();
			foreach (var f in me.Features)
			{
				var type = f.Topo.ShapeType();
				var index = me.Topo.GetParts(type).ToList().FindIndex(p => p.IsPartner(f.Topo));
				var parts = target.Topo.GetParts(type).ToList();
				if (index >= 0 && index < parts.Count)
					migrated.Add(f.Clone(target, parts[index]));
			}
			return migrated;
		}
	}
}
