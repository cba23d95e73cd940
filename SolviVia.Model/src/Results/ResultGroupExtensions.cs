using System.Linq;

namespace SolviVia.Model.Results
{
	public static class ResultGroupExtensions
	{
		/// <summary>
		/// The group's points moved by the stage (or total) displacements, scaled by factor times the
		/// group's deformation percentage. Without displacements the points stay where they are.
		/// </summary>
		public static double[][] GetDeformPoints(this G3ResultGroup me, double factor, bool isStage)
		{
			var vectors = isStage ? me.StageDeformationVectors : me.TotalDeformationVectors;
			if (vectors?.Refs == null || vectors.Refs.Count < 3) return me.Points.Select(p => (double[])p.Clone()).ToArray();
			var scale = factor * me.DeformationPercentage;
			return me.Points.Select((p, i) => new[]
			{
				p[0] + scale * vectors.Refs[0].Values[i],
				p[1] + scale * vectors.Refs[1].Values[i],
				p[2] + scale * vectors.Refs[2].Values[i]
			}).ToArray();
		}
	}
}
