namespace Synevan.Data
{
    public partial class Stage
    {
        /// <summary>
        /// The kind of model the stage is drawn as (plane, axisymmetric, ...)
        /// </summary>
        public EDimensionality Dimensionality { get; set; }
    }
}
