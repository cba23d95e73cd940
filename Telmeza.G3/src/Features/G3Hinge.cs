using Telmeza.Fem;
using Telmeza.G3.Common;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using Synevan.Mesh;
using Synevan.Data;
using Telmeza.G3.Elements;

namespace Telmeza.G3.Features
{
    /// <summary>
    /// Defines a line in the mesh, which is referred to as a hinge behavior
    /// </summary>
    [AssociatedG3ResultGroup(EG3ResultGroup.Simulation)]
    public class G3Hinge : G3Facet
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dom">The domain in which the feature will be defined</param>
        public G3Hinge(G3Domain dom) : base(dom)
        {
        }

        /// <summary>
        /// Discretizes the facet
        /// </summary>
        /// <param name="fem">Finite element model</param>
        public override void Discretize(G3FEM fem)
        {
            // initialize attributes
            Initialize(fem);

            // get type
            var t = typeof(G3FEHinge);
            
            // discretize
            Discretize(fem, t, t);
        }

        /// <summary>
        /// Reads the object from an xml file
        /// </summary>
        /// <param name="node">The xml node in which the object is defined</param>
        public override void ReadXml(System.Xml.Linq.XElement node)
        {
            // Plus and minus interfaces are read in G3Facet.ReadXml.
            base.ReadXml(node);
        }

        /// <summary>
        /// Writes the hinge to an xml
        /// </summary>
        /// <param name="writer">XML writer</param>
        /// <returns>Nothing</returns>
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            // Interfaces are not written, because G3Facet.WriteXml only writes the base.
            base.WriteXml(writer);
        }
    }
}
