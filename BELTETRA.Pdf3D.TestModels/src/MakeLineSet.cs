/*
 * Builds a polyline LineSet by sampling an IParamCurve at NrU evenly spaced parameters from UMin
 * to UMax inclusive, then joining each sample to the next with a segment. CreateModel adds the
 * points before the indices, and the shading list only after the segments exist, because it adds
 * one entry per segment. Every entry points at index 0, the single shading description that is
 * added last.
 */
namespace BELTETRA.Pdf3D.TestModels
{
	public class MakeLineSet
	{
		public static SceneGraph.LineSet CreateCircleLineSet(string name, double radius) {
			var curve = new Cirlce(radius);
			return CreateModel(curve, name);
		}

		public static SceneGraph.LineSet CreateStrangeLineSet(string name, double scale) {
			var curve = new StrangeCurve(scale);
			return CreateModel(curve, name);
		}

		public static SceneGraph.LineSet CreateModel(IParamCurve c, string name) {
			var lineSet = new SceneGraph.LineSet(name);
			AddPoints(c, lineSet);
			AddIndices(c, lineSet);
			AddShadingList(lineSet);
			AddShaderDescription(lineSet);
			return lineSet;
		}

		private static void AddShadingList(SceneGraph.LineSet lineSet) {
			for (int i = 0; i < lineSet.LinePostionList.Count; i++) {
				lineSet.ShadingList.AddIndex(0);
			}
		}

		private static void AddIndices(IParamCurve c, SceneGraph.LineSet lineSet) {
			var b = c.ParamBounds;
			// Skipping iu = 0 yields NrU - 1 segments, each joining sample iu - 1 to sample iu.
			for (int iu = 0; iu < b.NrU; iu++) {
				if (iu > 0) {
					var index0 = iu - 1;
					var index1 = iu;
					lineSet.LinePostionList.AddIndices(index0, index1);
				}
			}
		}

		private static void AddPoints(IParamCurve c, SceneGraph.LineSet lineSet) {
			var b = c.ParamBounds;
			// With NrU = 50 over 0..2π, du = 2π/49, so the 50th sample lands exactly on UMax.
			var du = (b.UMax - b.UMin) / (b.NrU - 1);
			for (int iu = 0; iu < b.NrU; iu++) {
				var u = b.UMin + iu * du;
				lineSet.PostionList.AddCoord(c.ParamFunction(u));
			}
		}

		private static void AddShaderDescription(SceneGraph.LineSet lineSet) {
			lineSet.ShadingDescriptionList.AddDescription(new SceneGraph.ShadingDescription());
		}
	}
}
