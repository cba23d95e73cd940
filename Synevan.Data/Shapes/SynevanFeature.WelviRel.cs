using System.Collections.Generic;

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

        /// <summary>The visuals drawing the feature on its canvas; null when not drawn</summary>
        public List<object> RelatedVisuals { get; set; }
    }
}
