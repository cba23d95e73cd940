namespace Synevan.Data
{
    public partial class MaterialParameterData
    {
        /// <summary>
        /// The linear variation of a Function parameter: its gradient from the reference point.
        /// </summary>
        public Gradient Gradient { get; set; }
    }
}
