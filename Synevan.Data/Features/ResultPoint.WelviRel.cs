using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// A node whose results are reported under its control number.
    /// </summary>
    public class ResultPoint : SynevanFeature
    {
        public ResultPoint(SynevanShape shape)
            : base(shape)
        {
        }

        /// <summary>The number the point is reported under; 0 while it has none</summary>
        public int ControlNumber { get; set; }
    }
}
