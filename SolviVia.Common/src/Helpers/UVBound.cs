/*
 * Holds minimum and maximum U and V values as four public fields.
 */
namespace SolviVia.Common.Helpers
{
    public class UVBound
    {
        public double UMin, UMax, VMin, VMax;
    }
}
