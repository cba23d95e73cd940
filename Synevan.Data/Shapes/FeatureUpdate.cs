namespace Synevan.Shapes
{
    /// <summary>
    /// An undoable change of a feature: set on or cleared from a shape, added, or one member edited
    /// from the old to the new value
    /// </summary>
    public class FeatureUpdate
    {
        public enum EOperation
        {
            Set,
            Clear,
            Add,
            Edit
        }

        public FeatureUpdate(SynevanFeature feature, EOperation operation, string member, object oldValue = null, object newValue = null)
        {
            Feature = feature;
            Operation = operation;
            Member = member;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public SynevanFeature Feature { get; }
        public EOperation Operation { get; }

        /// <summary>The edited member's name; null unless Operation is Edit</summary>
        public string Member { get; }
        public object OldValue { get; }
        public object NewValue { get; }
    }
}
