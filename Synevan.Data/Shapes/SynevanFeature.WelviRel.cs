namespace Synevan.Shapes
{
    public abstract partial class SynevanFeature
    {
        /// <summary>The shape the feature is put on</summary>
        public SynevanShape RelatedShape
        {
            get { return Shape; }
            set { Shape = value; }
        }
    }
}
