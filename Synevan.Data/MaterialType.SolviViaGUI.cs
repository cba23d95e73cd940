using System.Linq;

namespace Synevan.Data
{
    public partial class MaterialType
    {
        /// <summary>
        /// The first type of its category in the library is the category's default
        /// </summary>
        public bool IsDefault => MaterialTypeLibrary.FirstOrDefault(t => t.MaterialCategory == MaterialCategory) == this;
    }
}
