namespace Synevan.Data
{
    /// <summary>The smallest and largest value a result variable takes.</summary>
    public partial class ResultRange
    {
        public double DataMinimumValue { get; set; }

        public double DataMaximumValue { get; set; }
    }
}
