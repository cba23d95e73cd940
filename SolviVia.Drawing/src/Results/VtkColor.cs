/*
 * Holds an RGB colour as three double components.
 */
namespace SolviVia.Drawing.Results
{
    public  class VtkColor
    {
        public double R { get; set; }
        public double G { get; set; }
        public double B { get; set; }
    }
}
