using System;

namespace Synevan.Data
{
    /// <summary>
    /// The strength-reduction option a member stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Class)]
    public class AssociatedSROption : Attribute
    {
        public AssociatedSROption(ESROption option)
        {
            SROption = option;
        }

        public ESROption SROption { get; }
    }
}
