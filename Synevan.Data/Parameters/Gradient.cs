namespace Synevan.Data
{
    /// <summary>
    /// A linear variation: the gradient Grad taken from the reference point Ref.
    /// </summary>
    public class Gradient
    {
        public double[] Grad { get; set; }

        public double[] Ref { get; set; }
    }
}
