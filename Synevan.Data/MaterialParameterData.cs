using System;

namespace Synevan.Data
{
    /// <summary>
    /// One dependency of a material parameter: its kind and its value.
    /// </summary>
    public class MaterialParameterData : ICloneable
    {
        public EMaterialParameterType Type { get; set; }

        public double Value { get; set; }

        public bool IsLinked { get; set; }

        public void SetParameterValue(double value)
        {
            Value = value;
        }

        public double MaxValue() => Value;

        public object Clone() => MemberwiseClone();
    }
}
