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

        public bool IsConstant => Data.Where(d => d.Key != EMaterialParameterDependency.None).All(d => d.Value.Type == EMaterialParameterType.None);

        public double ConstantValue => Data[EMaterialParameterDependency.None].Value;

        public void SetConstantValue(double value)
        {
            Data[EMaterialParameterDependency.None].SetParameterValue(value);
        }

        /// <summary>
        /// The value at a point: the constant value.
        /// </summary>
        public double GetValue(double[] point, bool clamp = false)
        {
            var value = ConstantValue;
            return clamp ? Math.Max(Min, Math.Min(Max, value)) : value;
        }

        /// <summary>
        /// Scales every value by the factor (length-dependent parts are not held here).
        /// </summary>
        public void Scale(double factor, double lengthFactor)
        {
            foreach (var d in Data.Values)
                d.Value *= factor;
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
