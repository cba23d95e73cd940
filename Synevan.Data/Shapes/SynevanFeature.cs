namespace Synevan.Shapes
{
    /// <summary>
    /// Something put on a shape of the model (a support, a structure, a mesh setting, ...).
    /// </summary>
    public abstract partial class SynevanFeature
    {
        protected SynevanFeature(SynevanShape shape)
        {
            Shape = shape;
        }

        public SynevanShape Shape { get; private set; }
    }
}
