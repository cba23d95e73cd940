using Telmeza.G3.Common;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using Synevan.Data;

namespace Telmeza.G3.Features
{
    /// <summary>
    /// G3 gravity load
    /// </summary>
    [AssociatedG3ResultGroup(EG3ResultGroup.External)]
    public class G3GravityLoad : G3Load
    {
        /// <summary>
        /// Create new gravity load
        /// </summary>
        /// <param name="dom">domain</param>
        public G3GravityLoad(G3Domain dom) : base(dom) 
        {
            // Gravity always acts over the volume, whatever options are read later.
            Type = ELoadType.Gravity;
            // Option is set here so the gravity load is always applied as a volumetric load.
            Option = ELoadOption.Volumetric;
        }
    }
}
