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

        public ValueOrEnum(T member)
        {
            CurrentValue = member;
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
        /// Sets the current value from a member name of T or an invariant-culture number.
        /// </summary>
        public void Parse(string text)
        {
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                CurrentValue = number;
            else
                CurrentValue = (T)Enum.Parse(typeof(T), text, true);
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

        /// <summary>
        /// The text of the current value, a number in the current culture when localized, else as
        /// ToString() gives it (the form Parse reads back).
        /// </summary>
        public string ToString(bool localized)
        {
            return localized && _current is double d ? d.ToString(CultureInfo.CurrentCulture) : ToString();
        }
    }
}
