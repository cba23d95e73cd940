using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Synevan.Numeric;

namespace Synevan.Data
{
    /// <summary>
    /// One dependency of a material parameter: its kind and value, a profile (value by depth), a map
    /// (value in space) or a random field. Profile and map data can come from a linked text file
    /// whose lines hold the coordinates (one for a profile, three for a map) and then value columns;
    /// FirstColumn..LastColumn (1-based, inclusive) choose the value columns, one per run.
    /// </summary>
    public partial class MaterialParameterData : ICloneable
    {
        private double[][] _linkedPoints;
        private List<double[]> _linkedColumns;

        public EMaterialParameterType Type { get; set; }

        public double Value { get; set; }

        public MaterialParameterProfile Profile { get; set; }

        public MaterialParameterMap Map { get; set; }

        public MaterialParameterRandom Random { get; private set; } = new MaterialParameterRandom();

        public bool IsLinked { get; set; }

        public string LinkedFile { get; set; }

        public int FirstColumn { get; set; }

        public int LastColumn { get; set; }

        public void SetParameterValue(double value)
        {
            Value = value;
        }

        /// <summary>
        /// Sets the profile from the point coordinates laid end to end (the same number per point)
        /// and one value per point.
        /// </summary>
        public void SetParameterProfile(double[] points, double[] values)
        {
            var per = points.Length / values.Length;
            Profile = new MaterialParameterProfile(
                Enumerable.Range(0, values.Length).Select(i => points.Skip(i * per).Take(per).ToArray()).ToArray(),
                values);
        }

        /// <summary>
        /// The largest value, over the profile or map points inside the region when one is given.
        /// </summary>
        public double MaxValue(Box region = null)
        {
            MaterialParameterProfile table = null;
            switch (Type)
            {
                case EMaterialParameterType.Profile:
                case EMaterialParameterType.Function2D:
                    table = Profile;
                    break;
                case EMaterialParameterType.Map:
                case EMaterialParameterType.Function3D:
                    table = Map;
                    break;
            }
            if (table == null)
                return Value;
            var values = Enumerable.Range(0, table.Values.Length)
                .Where(i => region == null || Inside(region, table.Points[i]))
                .Select(i => table.Values[i]).ToList();
            return values.Count > 0 ? values.Max() : Value;
        }

        private static bool Inside(Box region, double[] point)
        {
            for (var a = 0; a < point.Length && a < region.Bot.Length; a++)
                if (point[a] < region.Bot[a] || point[a] > region.Top[a])
                    return false;
            return true;
        }

        /// <summary>
        /// Reads the linked file into a profile (Function2D) or map (Function3D) holding the first
        /// chosen column. False, with the file name, when it cannot be read.
        /// </summary>
        public bool LoadLinkedData(out string errorName)
        {
            errorName = LinkedFile;
            var coords = Type == EMaterialParameterType.Function3D || Type == EMaterialParameterType.Map ? 3 : 1;
            try
            {
                var rows = File.ReadAllLines(LinkedFile)
                    .Select(l => l.Split(new[] { ',', ';', '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    .Where(f => f.Length > coords && f.All(v => double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out _)))
                    .Select(f => f.Select(v => double.Parse(v, NumberStyles.Float, CultureInfo.InvariantCulture)).ToArray())
                    .ToList();
                var valueColumns = rows.Count == 0 ? 0 : rows.Min(r => r.Length) - coords;
                if (valueColumns <= 0)
                    return false;
                if (FirstColumn < 1)
                    FirstColumn = 1;
                if (LastColumn < FirstColumn || LastColumn > valueColumns)
                    LastColumn = valueColumns;
                _linkedPoints = rows.Select(r => r.Take(coords).ToArray()).ToArray();
                _linkedColumns = Enumerable.Range(0, valueColumns).Select(c => rows.Select(r => r[coords + c]).ToArray()).ToList();
                LoadColumn(1);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Takes the values of the run's column (FirstColumn + run - 1, at most LastColumn) from the
        /// linked data.
        /// </summary>
        public void LoadColumn(int run)
        {
            if (_linkedColumns == null)
                return;
            var column = Math.Min(FirstColumn + run - 1, LastColumn) - 1;
            var values = (double[])_linkedColumns[column].Clone();
            if (_linkedPoints[0].Length == 3)
                Map = new MaterialParameterMap(_linkedPoints, values);
            else
                Profile = new MaterialParameterProfile(_linkedPoints, values);
        }

        /// <summary>
        /// The value at a point by the kind of data.
        /// </summary>
        public double ValueAt(double[] point)
        {
            switch (Type)
            {
                case EMaterialParameterType.Profile:
                case EMaterialParameterType.Function2D:
                    return Profile != null && point != null ? Profile.ValueAt(point) : Value;
                case EMaterialParameterType.Map:
                case EMaterialParameterType.Function3D:
                    return Map != null && point != null ? Map.ValueAt(point) : Value;
                default:
                    return Value;
            }
        }

        public object Clone()
        {
            var copy = (MaterialParameterData)MemberwiseClone();
            copy.Profile = Profile?.Copy();
            copy.Map = (MaterialParameterMap)Map?.Copy();
            copy.Random = new MaterialParameterRandom { Mean = Random.Mean, StdDev = Random.StdDev, CorrelationLength = Random.CorrelationLength };
            return copy;
        }
    }
}
