namespace Synevan.Data
{
    public partial class ResultRange : Synevan.GUI.IGradientRange
    {
        /// <summary>The range shown (e.g. by a colour scale).</summary>
        public double MinimumValue { get; set; }

        public double MaximumValue { get; set; }

        /// <summary>The lower and upper bounds picked within the range.</summary>
        public double LowerValue { get; set; }

        public double UpperValue { get; set; }

        public void SetRange(double minimum, double maximum)
        {
            MinimumValue = minimum;
            MaximumValue = maximum;
        }

        public void SetLowerUpper(double lower, double upper)
        {
            LowerValue = lower;
            UpperValue = upper;
        }
    }
}
