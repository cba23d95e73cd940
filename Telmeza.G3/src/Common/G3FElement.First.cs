using Telmeza.Fem;

namespace Telmeza.G3.Common
{
    public abstract partial class G3FElement
    {
        /// <summary>
        /// The first element built of its feature type and element type (element IDs count from 1
        /// per such pair).
        /// </summary>
        public bool IsFirst => ID == 1;
    }
}
