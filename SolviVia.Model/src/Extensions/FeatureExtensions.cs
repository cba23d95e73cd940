using VelreNex;
using BELTETRA.Utils;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SolviVia.Model.Extensions
{
	/// <summary>
	/// The Feature Extensions
	/// </summary>
	public static class FeatureExtensions
	{
		/// <summary>
		/// Extension to convert shapes to array of help features
		/// </summary>
		/// <param name="me"></param>
		/// <returns></returns>
		public static D3Feature[] Features(this Stage me)
		{
			// Flattens every shape's features in shape order, so one shape's features stay
			// together and duplicates across shapes are kept.
			return (from s in me.Shapes from feature in (s.Features) select feature).ToArray();
		}

		/// <summary>
		/// Is the klind of solid
		/// </summary>
		/// <param name="feature"></param>
		/// <returns></returns>
		public static bool IsSolidKind(this D3Feature feature)
		{
			return (feature is D3Solid);
		}

		/// <summary>
		/// Is the shape of an solid
		/// </summary>
		/// <param name="feature"></param>
		/// <returns></returns>
		public static bool IsSolid(this D3Feature feature)
		{
			return feature.Topo.IsSolid();
		}

		/// <summary>
		/// Is the shape of an face
		/// </summary>
		/// <param name="feature"></param>
		/// <returns></returns>
		public static bool IsFace(this D3Feature feature)
		{
			return feature.Topo.IsFace();
		}

		/// <summary>
		/// Is the shape of an edge
		/// </summary>
		/// <param name="feature"></param>
		/// <returns></returns>
		public static bool IsEdge(this D3Feature feature)
		{
			return feature.Topo.IsEdge();
		}

		/// <summary>
		/// Is the shape of an vertex
		/// </summary>
		/// <param name="feature"></param>
		/// <returns></returns>
		public static bool IsVertex(this D3Feature feature)
		{
			return feature.Topo.IsVertex();
		}

		/// <summary>
		/// Is it a partner kind
		/// </summary>
		/// <param name="feature"></param>
		/// <returns></returns>
		public static bool IsPartnerKind(this D3Feature feature)
		{
			// Anything that is not a D3Solid counts as a partner, including faces, edges and
			// vertices attached to a solid.
			return !IsSolidKind(feature);
		}

		/// <summary>
		/// Returns the seletef feature parent
		/// </summary>
		/// <param name="feature"></param>
		/// <returns></returns>
		public static D3Feature Parent(this D3Feature feature)
		{
			// Feature types marked with ExclusiveGroup name other feature types that must never be
			// chosen as this feature's parent.
			var exclusive = feature.GetType().GetCustomAttributes<ExclusiveGroupAttribute>().ToArray();
			var children = feature.Shape.Features.ToList();
			// Sorting uses the features' own comparison, so when several candidates qualify, the
			// first one in that order wins.
			children.Sort();

			// A parent must be a D3Substance exactly one topology level above this feature that
			// contains it; null when none qualifies.
			return children.FirstOrDefault((f) => f is D3Substance
				&& exclusive.All(e => e.Name != f.GetType().Name)
				&& f.Topo.ResolveLevel() - feature.Topo.ResolveLevel() == 1
				&& feature.Topo.BelongTo(f.Topo));
		}

		/// <summary>
		/// Returns the selected feature parent topo
		/// </summary>
		/// <param name="feature"></param>
		/// <returns></returns>
		public static OCTopoDS_Shape ParentTopo(this D3Feature feature)
		{
			var parent = feature.Parent();

			// Without a feature parent, the topology parent is looked up inside the owning shape's
			// topology instead.
			return parent == null ? feature.Topo.Parent(feature.Shape.Topo) : parent.Topo;
		}

		/// <summary>
		/// Returns the solid plus from the shapes
		/// </summary>
		/// <param name="facet"></param>
		/// <param name="shapes"></param>
		/// <returns></returns>
		public static D3Solid SolidPlus(this D3Facet facet, Shapes shapes)
		{
			var solids = from s in shapes where s.Topo.IsSolid() select s;
			var face = facet.Topo as OCTopoDS_Face;

			// The plus solid is the one whose identical face has its axis direction opposite to
			// the facet's, within a 0.01 tolerance, at the face's mid UV point.
			var shape = solids.FirstOrDefault(s =>
				s.Topo.Faces().Any(f =>
					f.IsIdentical(face) && f.GetAxes(f.MidUVPoint()).Direction().IsOpposite(face.GetAxes(f.MidUVPoint()).Direction(), 0.01)));

			// Null when no solid shares the face or the matching shape carries no D3Solid feature.
			var solid = shape?.Features.FirstOrDefault(f => f is D3Solid);

			return solid as D3Solid;
		}

		/// <summary>
		/// Returns the solid minus from the shapes
		/// </summary>
		/// <param name="facet"></param>
		/// <param name="shapes"></param>
		/// <returns></returns>
		public static D3Solid SolidMinus(this D3Facet facet, Shapes shapes)
		{
			var solids = from s in (shapes) where s.Topo.IsSolid() select s;
			var face = facet.Topo as OCTopoDS_Face;

			// The minus solid is the one whose identical face points the same way as the facet,
			// within a 0.01 tolerance, which is the reverse of SolidPlus.
			var shape = solids.FirstOrDefault(s =>
				s.Topo.Faces().Any(f =>
					f.IsIdentical(face) && f.GetAxes(f.MidUVPoint()).Direction().IsEqual(face.GetAxes(f.MidUVPoint()).Direction(), 0.01)));

			var solid = shape?.Features.FirstOrDefault(f => f is D3Solid);

			return solid as D3Solid;
		}

		/// <summary>
		/// Gets the Values and Axes
		/// </summary>
		/// <param name="feature"></param>
		/// <param name="indexes"></param>
		/// <param name="points"></param>
		/// <returns></returns>
		public static Dictionary<int, List<double[]>> GetValuesAndAxes(this D3ValueFeature feature, 
			IEnumerable<int> indexes, List<Point3D> points)
		{
			var result = new Dictionary<int, List<double[]>>();

			// Null or empty indexes fall back to a single sample at the topology centre, stored
			// under key 0.
			if (indexes != null && indexes.Count() > 0)
			{
				foreach (var index in indexes)
				{
					result[index] = new List<double[]>();

					// Each index must be valid in points; an index that is out of range throws.
					var value = feature.GetValue(points[index]);
					var axes = feature.Topo.GetAxes(ParentTopo(feature), points[index].Convert());

					// The list holds the value first and then the axes, and either part is left
					// out when it is null, so consumers cannot assume a fixed length.
					if (value != null) result[index].Add(value);
					if (axes != null) result[index].AddRange(axes.ToList());
				}
			}
			else
			{
				result[0] = new List<double[]>();
				var center = feature.Topo.Center();
				var value = feature.GetValue(center.Convert());
				var axes = feature.Topo.GetAxes(ParentTopo(feature), center);

				if (value != null) result[0].Add(value);
				if (axes != null) result[0].AddRange(axes.ToList());
			}

			return result;
		}

		/// <summary>
		/// Gets the Values And Axes
		/// </summary>
		/// <param name="feature"></param>
		/// <param name="points"></param>
		/// <returns></returns>
		public static Dictionary<int, List<double[]>> GetValuesAndAxes(this D3ValueFeature feature, Dictionary<int, double[]> points)
		{
			var result = new Dictionary<int, List<double[]>>();

			foreach (var index in points.Keys)
			{
				result[index] = new List<double[]>();

				var value = feature.GetValue(points[index].ToPoint());
				// Keys are kept as given, so a result can be matched to its sampling point by key.
				var axes = feature.Topo.GetAxes(ParentTopo(feature), points[index].ToPoint().Convert());

				if (value != null) result[index].Add(value);
				if (axes != null) result[index].AddRange(axes.ToList());
			}

			return result;
		}

		/// <summary>
		/// Gets the feature normals
		/// </summary>
		/// <param name="feature"></param>
		/// <param name="indexes"></param>
		/// <param name="points"></param>
		/// <returns></returns>
		public static Dictionary<int, List<double[]>> GetNormals(this D3Feature feature, IEnumerable<int> indexes, List<Point3D> points)
		{
			var result = new Dictionary<int, List<double[]>>();

			if (indexes != null && indexes.Count() > 0)
			{
				foreach (var index in indexes)
				{
					result[index] = new List<double[]>();

					// Direction is read straight off GetAxes with no null check, so the check
					// below covers only the direction.
					var normal = feature.Topo.GetAxes(ParentTopo(feature), points[index].Convert()).Direction();
					if (normal != null) result[index].Add(normal.ToArray());
				}
			}
			else
			{
                result[0] = new List<double[]>();

                // Without indexes, one normal at the topology centre goes under key 0.
                var normal = feature.Topo.GetAxes(ParentTopo(feature), feature.Topo.Center()).Direction();
                if (normal != null) result[0].Add(normal.ToArray());
            }

			return result;
		}

		/// <summary>
		/// Gets the normals
		/// </summary>
		/// <param name="feature"></param>
		/// <param name="points"></param>
		/// <returns></returns>
		public static Dictionary<int, List<double[]>> GetNormals(this D3Feature feature, Dictionary<int, double[]> points)
		{
			var result = new Dictionary<int, List<double[]>>();

			foreach (var index in points.Keys)
			{
				result[index] = new List<double[]>();

				var normal = feature.Topo.GetAxes(ParentTopo(feature), points[index].ToPoint().Convert()).Direction();
				if (normal != null) result[index].Add(normal.ToArray());
			}
			return result;
		}

		/// <summary>
		/// Get the custom attributes from the given object
		/// </summary>
		/// <param name="me"></param>
		/// <returns></returns>
		public static IEnumerable<Attribute> GetCustomAttributes(this object me)
		{
			var type = me.GetType();
			var attributes = new HashSet<Attribute>();

			// Walks the whole base-type chain while reading only each type's own attributes, and
			// the set merges duplicates.
			while (type != null)
			{
				var typeAttributes = type.GetCustomAttributes(false).Cast<Attribute>();
				attributes.UnionWith(typeAttributes);

				type = type.BaseType;
			}
			return attributes;
		}
	}
}
