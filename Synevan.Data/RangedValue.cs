namespace Synevan.Data
{
    /// <summary>
    /// A value kept within a range
    /// </summary>
    [System.Serializable]
    public class RangedValue
    {
        public RangedValue(double value, double min, double max)
        {
            Min = min;
            Max = max;
            Value = value;
        }

        public double Min { get; }
        public double Max { get; }

        private double value;

        public double Value
        {
            get => value;
            set => this.value = value < Min ? Min : value > Max ? Max : value;
        }
    }

    /// <summary>
    /// A value that is either set by the user or chosen automatically
    /// </summary>
    public class AutoValue
    {
    }
}
