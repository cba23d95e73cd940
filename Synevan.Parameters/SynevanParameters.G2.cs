using System.ComponentModel;

namespace Synevan.Parameters
{
    public partial class SynevanParameters
    {
        /// <summary>The descriptors of the parameters.</summary>
        public PropertyDescriptorCollection Properties => GetProperties();
    }
}
