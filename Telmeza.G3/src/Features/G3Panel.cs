using Telmeza.G3.Common;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using Telmeza.G3.Elements;
using System;
using System.Collections.Generic;

namespace Telmeza.G3.Features
{
    /// <summary>
    /// Defines a panel (inheritance)
    /// </summary>
    [AssociatedG3ResultGroup(EG3ResultGroup.Simulation)]
    public class G3Panel : G3Shell
    {
        // elements
        // membrane + reo + hinge
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dom">The domain in which the feature will be defined</param>
        public G3Panel(G3Domain dom) : base(dom)
        {
        }

        /// <summary>
        /// Discretizes the panel
        /// </summary>
        /// <param name="fem">Finite element model</param>
        public override void Discretize(G3FEM fem)
        {
            // initialize attributes
            Initialize(fem);

            // get membrane type
            EG3FEMembraneType memTyp = fem.Analysis.Info.GetValue("MembraneElement", EG3FEMembraneType.Undefined);

            // get element types
            var t = typeof(G3FEPanel);
            // Reinforcement and membrane element types depend on the analysis's MembraneElement
            // setting; Undefined is passed on when that setting is absent.
            var reo = G3Extensions.GetFemReoType(this, memTyp);
            var mem = G3Extensions.GetFemMembraneType(this, memTyp);
            // Panels always use the plain hinge element, whatever the membrane setting.
            var hin = typeof(G3FEHinge);
            // These keys name the sub-element roles that Discretize builds inside each panel
            // element.
            var subTypes = new Dictionary<string, Type>() { { "Reo", reo }, { "Membrane", mem }, { "Hinge", hin } };

            // discretize
            Discretize(fem, t, t, subTypes);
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
        /// Writes the panel to an xml
        /// </summary>
        /// <param name="writer">XML writer</param>
        /// <returns>Nothing</returns>
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            base.WriteXml(writer);
        }
    }
}
