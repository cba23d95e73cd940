using System;
using System.Globalization;

namespace Synevan.Data
{
    /// <summary>
    /// A setting that holds either a number or a member of T (e.g. a displacement that is Fixed,
    /// Free, or a prescribed value). The last number given is kept when an enum member replaces it.
    /// </summary>
    public class ValueOrEnum<T> : ICloneable where T : struct
    {
        private object _current;

        public ValueOrEnum(double value)
        {
            CurrentValue = value;
        }

        public object CurrentValue
        {
            get => _current;
            set
            {
                if (value is double d)
                    LastValue = d;
                _current = value;
            }
        }

        public bool IsValue => _current is double;

        public double LastValue { get; private set; }

        /// <summary>
        /// A member name of T, or an invariant-culture number.
        /// </summary>
        public static ValueOrEnum<T> Parse(string text)
        {
            var result = new ValueOrEnum<T>(0);
            if (Enum.TryParse<T>(text, true, out var member) && !double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
                result.CurrentValue = member;
            else
                result.CurrentValue = double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            return result;
        }

        public object Clone()
        {
            var copy = new ValueOrEnum<T>(LastValue);
            copy.CurrentValue = CurrentValue;
            return copy;
        }

        public override string ToString()
        {
            return _current is double d ? d.ToString("R", CultureInfo.InvariantCulture) : _current?.ToString();
        }
    }
}
