using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Synevan.Data
{
    /// <summary>
    /// A material parameter: a value per dependency (the constant value under None), with bounds.
    /// </summary>
    public class MaterialParameter : ICloneable
    {
        public MaterialParameter()
        {
            foreach (EMaterialParameterDependency dependency in Enum.GetValues(typeof(EMaterialParameterDependency)))
            {
                if (!Data.ContainsKey(dependency))
                    Data[dependency] = new MaterialParameterData();
            }
        }

        public Dictionary<EMaterialParameterDependency, MaterialParameterData> Data { get; private set; } = new Dictionary<EMaterialParameterDependency, MaterialParameterData>();

        public double Min { get; set; } = double.MinValue;

        public double Max { get; set; } = double.MaxValue;

        /// <summary>
        /// True when the base value is a plain number and no other dependency is in use.
        /// </summary>
        public bool IsConstant => Data.All(d => d.Value.Type == EMaterialParameterType.None || (d.Key == EMaterialParameterDependency.None && d.Value.Type == EMaterialParameterType.Constant));

        public double ConstantValue => Data[EMaterialParameterDependency.None].Value;

        public void SetConstantValue(double value)
        {
            Data[EMaterialParameterDependency.None].SetParameterValue(value);
        }

        /// <summary>
        /// The value at a point: the base value (constant, profile or map) plus the random field's
        /// fluctuation when one is built; clamp keeps it within Min and Max.
        /// </summary>
        public double GetValue(double[] point, bool clamp = false)
        {
            var value = Data[EMaterialParameterDependency.None].ValueAt(point);
            var random = Data[EMaterialParameterDependency.RandomField];
            if (random.Type != EMaterialParameterType.None && random.Random.IsValid && point != null)
                value += random.Random.ValueAt(point);
            return clamp ? Math.Max(Min, Math.Min(Max, value)) : value;
        }

        /// <summary>
        /// Scales the values by the factor and the profile and map coordinates by the length factor.
        /// </summary>
        public void Scale(double factor, double lengthFactor)
        {
            foreach (var d in Data.Values)
            {
                d.Value *= factor;
                foreach (var table in new MaterialParameterProfile[] { d.Profile, d.Map })
                {
                    if (table == null)
                        continue;
                    table.Values = table.Values.Select(v => v * factor).ToArray();
                    foreach (var p in table.Points)
                        for (var i = 0; i < p.Length; i++)
                            p[i] *= lengthFactor;
                }
                d.Random.Mean *= factor;
                d.Random.StdDev *= factor;
                d.Random.CorrelationLength *= lengthFactor;
            }
        }

        /// <summary>
        /// A constant parameter from invariant or current-culture number text.
        /// </summary>
        public static MaterialParameter Parse(string text)
        {
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                value = double.Parse(text, NumberStyles.Float, CultureInfo.CurrentCulture);
            var parameter = new MaterialParameter();
            parameter.SetConstantValue(value);
            return parameter;
        }

        public object Clone()
        {
            var copy = (MaterialParameter)MemberwiseClone();
            copy.Data = Data.ToDictionary(d => d.Key, d => (MaterialParameterData)d.Value.Clone());
            return copy;
        }

        public override string ToString() => ConstantValue.ToString("R", CultureInfo.InvariantCulture);
    }
}
