namespace Synevan.Data
{
    /// <summary>
    /// A material parameter given as a function of the position: its values at points, read in
    /// between as a profile; the property grid edits it with its own template.
    /// </summary>
    public class FunctionParameter : MaterialParameterProfile
    {
        public FunctionParameter(double[][] points, double[] values) : base(points, values)
        {
        }
    }
}
