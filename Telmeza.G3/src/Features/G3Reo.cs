using Telmeza.G3.Common;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using Telmeza.G3.Elements;

namespace Telmeza.G3.Features
{
    /// <summary>
    /// Defines a reinforcement structure
    /// </summary>
    [AssociatedG3ResultGroup(EG3ResultGroup.Simulation)]
    public class G3Reo : G3Facet
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dom">The domain in which the feature will be defined</param>
        public G3Reo(G3Domain dom) : base(dom)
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
            EG3FEMembraneType type = fem.Analysis.Info.GetValue("MembraneElement", EG3FEMembraneType.Undefined);

            // get reo
            var t = Telmeza.G3.Common.G3Extensions.GetFemReoType(this, type);

            // discretize
            Discretize(fem, t, t);
        }

        /// <summary>
        /// Reads the object from an xml file
        /// </summary>
        /// <param name="node">The xml node in which the object is defined</param>
        public override void ReadXml(System.Xml.Linq.XElement node)
        {
            base.ReadXml(node);
        }

        /// <summary>
        /// Writes the reinforcement to an xml
        /// </summary>
        /// <param name="writer">XML writer</param>
        /// <returns>Nothing</returns>
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            base.WriteXml(writer);
        }
    }
}
