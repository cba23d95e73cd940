using Telmeza.G3.Common;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;

namespace Telmeza.G3.Features
{
    /// <summary>
    /// defines a distributed load in global X, Y and Z direction on a point, line, surface, or volume
    /// </summary>
    [AssociatedG3ResultGroup(EG3ResultGroup.External)]
    public abstract class G3DistributedLoad : G3Load
    {
        /// <summary>
        /// Create new distributed load (inheritance)
        /// </summary>
        /// <param name="dom">domain</param>
        public G3DistributedLoad(G3Domain dom) : base(dom)
        {
            // Only the load kind is fixed here; values come from the subclasses' readers.
            Type = ELoadType.Distributed;
        }
    }
}
