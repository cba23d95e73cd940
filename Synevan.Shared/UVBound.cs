namespace Synevan.Shared
{
    /// <summary>
    /// The parameter range of a surface.
    /// </summary>
    public class UVBound
    {
        public double UMin;

        public double UMax;

        public double VMin;

        public double VMax;
    }
}
