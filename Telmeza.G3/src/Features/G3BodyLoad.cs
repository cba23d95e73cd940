using Telmeza.G3.Common;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using Synevan.Data;
using Synevan.Numeric;

namespace Telmeza.G3.Features
{
    /// <summary>
    /// defines a volumetric body load
    /// </summary>
    [AssociatedG3ResultGroup(EG3ResultGroup.External)]
    public abstract class G3BodyLoad: G3Load
    {
        /// <summary>
        /// Create new body load (inheritance)
        /// </summary>
        /// <param name="dom">domain</param>
        public G3BodyLoad(G3Domain dom) : base (dom)
        {
            // The load kind is fixed in the constructor; subclasses only supply how the values are
            // used.
            Type = ELoadType.Body;
        }
    }
}
