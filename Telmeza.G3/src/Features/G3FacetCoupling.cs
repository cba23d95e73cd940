using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Telmeza.G3.Common;
using Synevan.Data;
using Synevan.Mesh;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Features
{
    /// <summary>
    /// Defines coupling behavior
    /// </summary>
    [ApplicationFeature]
    public class G3FacetCoupling : G3Feature
    {
        /// <summary>
        /// Describes the tractional behavior of the material ('plus' direction)
        /// </summary>
        public G3ShearJoint InterfacePlus;

        /// <summary>
        /// Describes the tractional behavior of the material ('minus' direction)
        /// </summary>
        public G3ShearJoint InterfaceMinus;

        /// <summary>
        /// Constructor (inheritance)
        /// </summary>
        /// <param name="dom">The G3 domain</param>
        public G3FacetCoupling(G3Domain dom) : base(dom) { }

        /// <summary>
        /// Renews the domain to which this feature applies
        /// </summary>
        /// <param name="dom">The new domain</param>
        public override void RenewDomain(G3Domain dom)
        {
            // The interfaces are optional and are renewed only when present, so they stay bound to
            // the same domain as the coupling.
            base.RenewDomain(dom);
            if (InterfacePlus != null) InterfacePlus.RenewDomain(dom);
            if (InterfaceMinus != null) InterfaceMinus.RenewDomain(dom);
        }
        
        /// <summary>
        /// Updates the collected properties (through simplexes to support)
        /// </summary>
        /// <param name="fem">The finite element model</param>
        /// <param name="supTyp">type of feature at spport</param>
        /// <returns>Nothing</returns>        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Initialize(G3FEM fem, Type supTyp)
        {
            // This goes through the licensing agent, so the method name and the identifier strings
            // must not change.
            PermutedExecutionServices2.ExecuteMethod(this, "9da6d2b9bd144e57aa03b92cb144ad13", "936760337EA090E558BFDE762C64A929", new object[] { fem, supTyp });
        }

        /// <summary>
        /// Reads the coupling from xml (nothing to read)
        /// </summary>
        /// <param name="node">xml node</param>
        /// <returns>Nothing</returns>
        public override void ReadXml(System.Xml.Linq.XElement node)
        {
        }

        /// <summary>
        /// Writes the coupling to xml (nothing to write)
        /// </summary>
        /// <param name="writer">XML writer</param>
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
        }
    }
}
