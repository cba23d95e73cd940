using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Synevan.Data;
using Synevan.Shapes;

namespace WelviRel.Data
{
    /// <summary>
    /// One result value at a point
    /// </summary>
    public class PointResult
    {
        public PointResult(string name, double? value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        /// <summary>Null where the variable has no values</summary>
        public double? Value { get; }
    }

    /// <summary>
    /// The results of one kind at a point of a stage's model, by result set: each variable
    /// interpolated in the result simplex holding the point (a triangle of a face, a segment of an
    /// edge, the nearest result point of a node), rounded to the project's digits
    /// </summary>
    public class PointResults2D : IEnumerable<KeyValuePair<string, List<PointResult>>>
    {
        private readonly StageResults results;
        private readonly EResType type;
        private readonly int digits;
        private readonly Dictionary<string, List<PointResult>> sets = new Dictionary<string, List<PointResult>>();

        public PointResults2D(StageResults results, EResType type, int digits)
        {
            this.results = results;
            this.type = type;
            this.digits = Math.Max(0, Math.Min(15, digits));
        }

        /// <summary>The point the results were calculated at</summary>
        public Point Position { get; private set; }

        /// <summary>The number of result sets</summary>
        public int Count => sets.Count;

        /// <summary>The results at the position on the shape (any shape when null)</summary>
        public void CalculateResults(Point position, SynevanShape shape)
        {
            sets.Clear();
            Position = position;
            if (!results.TryGetValue(type, out var block) || block.Points == null || block.Points.Length == 0)
                return;
            var weights = Weights(block, position, shape);
            foreach (var set in block.ResultSets.Values)
            {
                sets[set.Name] = set.Variables.OrderBy(v => v.Key).Select(v => v.Value)
                    .Select(v => new PointResult(v.Name, v.Values == null ? (double?)null : Math.Round(weights.Sum(w => w.Value * v.Values[w.Key]), digits)))
                    .ToList();
            }
        }

        /// <summary>The material parameters of the results at the position, in the face holding it</summary>
        public void CalculateMaterialParameters(Point position, Stage stage, EResType resultType)
        {
            var face = stage.Data.Faces.FirstOrDefault(f => f.ContainsPoint(position, true));
            CalculateResults(position, face);
            foreach (var name in sets.Keys.Where(n => n != Synevan.Localize.Resources.Anl.Out_MaterialParameters).ToList())
                sets.Remove(name);
        }

        /// <summary>
        /// The result points and their weights at the position: barycentric in a triangle holding
        /// it, along the nearest segment of an edge, else the nearest result point
        /// </summary>
        private static Dictionary<int, double> Weights(ResultBlock block, Point position, SynevanShape shape)
        {
            var candidates = shape != null && block.ShapeResults.TryGetValue(shape, out var own) ? new[] { own } : block.ShapeResults.Values.ToArray();
            var pts = block.Points;
            foreach (var shapeResults in candidates.Where(r => r.Simplexes != null))
            {
                var smp = shapeResults.Simplexes;
                if (shapeResults.Shape is Face && smp.GetLength(1) >= 3)
                {
                    for (int i = 0; i < smp.GetLength(0); i++)
                    {
                        Point a = pts[smp[i, 0]], b = pts[smp[i, 1]], c = pts[smp[i, 2]];
                        double det = (b.X - a.X) * (c.Y - a.Y) - (c.X - a.X) * (b.Y - a.Y);
                        if (det == 0)
                            continue;
                        double l1 = ((position.X - a.X) * (c.Y - a.Y) - (c.X - a.X) * (position.Y - a.Y)) / det;
                        double l2 = ((b.X - a.X) * (position.Y - a.Y) - (position.X - a.X) * (b.Y - a.Y)) / det;
                        if (l1 >= -1e-9 && l2 >= -1e-9 && l1 + l2 <= 1 + 1e-9)
                            return Combine(new[] { smp[i, 0], smp[i, 1], smp[i, 2] }, new[] { 1 - l1 - l2, l1, l2 });
                    }
                }
                else if (shapeResults.Shape is Edge && smp.GetLength(1) >= 2)
                {
                    Dictionary<int, double> best = null;
                    double bestDistance = double.MaxValue;
                    for (int i = 0; i < smp.GetLength(0); i++)
                    {
                        Point a = pts[smp[i, 0]], b = pts[smp[i, 1]];
                        var d = b - a;
                        double t = d.LengthSquared > 0 ? Math.Max(0, Math.Min(1, Vector.Multiply(position - a, d) / d.LengthSquared)) : 0;
                        double distance = (position - (a + t * d)).Length;
                        if (distance < bestDistance)
                        {
                            bestDistance = distance;
                            best = Combine(new[] { smp[i, 0], smp[i, 1] }, new[] { 1 - t, t });
                        }
                    }
                    if (best != null)
                        return best;
                }
            }
            // a node, or a point in no simplex: the nearest result point of the candidates
            var indices = candidates.Where(r => r.Simplexes != null).SelectMany(r => r.Simplexes.Cast<int>()).Where(i => i >= 0 && i < pts.Length).DefaultIfEmpty(-1);
            int nearest = indices.Where(i => i >= 0).OrderBy(i => (pts[i] - position).LengthSquared).DefaultIfEmpty(-1).First();
            if (nearest < 0)
                nearest = Enumerable.Range(0, pts.Length).OrderBy(i => (pts[i] - position).LengthSquared).First();
            return new Dictionary<int, double> { { nearest, 1.0 } };
        }

        private static Dictionary<int, double> Combine(int[] points, double[] weights)
        {
            var result = new Dictionary<int, double>();
            for (int i = 0; i < points.Length; i++)
                result[points[i]] = (result.TryGetValue(points[i], out var w) ? w : 0) + weights[i];
            return result;
        }

        public IEnumerator<KeyValuePair<string, List<PointResult>>> GetEnumerator() => sets.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// The stage's shown variable along each result section (an edge with a ResultSection
        /// feature): for each section, (distance along it, value) at the given number of evenly
        /// spaced points, each value looked up as the point results are, in the face holding the
        /// point; points with no value are left out. Empty when the stage shows no variable.
        /// </summary>
        public static List<List<Point>> AlongSections(Stage stage, int digits, int samples)
        {
            var series = new List<List<Point>>();
            var variable = stage.SelectedVariable?.GetVariable();
            if (variable == null)
                return series;
            var lookup = new PointResults2D(stage.Result, stage.SelectedVariable.GetBlockType(), digits);
            foreach (var section in stage.Data.Edges.Where(e => e.ContainsFeature(typeof(ResultSection))))
            {
                var line = section.Polyline.ToArray();
                var length = section.Length;
                var points = new List<Point>();
                for (int i = 0; i < samples; i++)
                {
                    var distance = samples > 1 ? length * i / (samples - 1) : 0;
                    var position = At(line, distance);
                    lookup.CalculateResults(position, stage.Data.Faces.FirstOrDefault(f => f.ContainsPoint(position, true)));
                    var value = lookup.sets.TryGetValue(stage.SelectedVariable.ResultSetName, out var set) ? set.FirstOrDefault(r => r.Name == variable.Name)?.Value : null;
                    if (value.HasValue)
                        points.Add(new Point(distance, value.Value));
                }
                series.Add(points);
            }
            return series;
        }

        /// <summary>The point at the distance along the polyline</summary>
        private static Point At(Point[] line, double distance)
        {
            for (int i = 1; i < line.Length; i++)
            {
                var step = (line[i] - line[i - 1]).Length;
                if (distance <= step && step > 0)
                    return line[i - 1] + (line[i] - line[i - 1]) * (distance / step);
                distance -= step;
            }
            return line[line.Length - 1];
        }
    }
}
