using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.G3.Elements;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Shared.Extensions;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Features
{
    /// <summary>
    /// Defines facet behavior
    /// </summary>
    [MeshRelated]
    [CompositionFeature]
    public abstract class G3Facet : G3Substance
    {
        /// <summary>
        /// Describes the coupling behavior of the facet with supports and other substances
        /// </summary>
        public G3FacetCoupling Coupling;

        /// <summary>
        /// Creates a facet
        /// </summary>
        /// <param name="dom">The domain that the facet will be created in</param>
        public G3Facet(G3Domain dom) : base(dom)
        {
            // Every facet starts with an empty coupling, so ReadXml and GetMaterials can use it
            // before any interface has been read.
            Coupling = new G3FacetCoupling(dom);
        }

        /// <summary>
        /// Renews the domain to which the facet is bound
        /// </summary>
        /// <param name="dom">The new domain</param>
        public override void RenewDomain(G3Domain dom)
        {
            base.RenewDomain(dom);
            // The null check is still needed because Coupling is a public field and can be cleared
            // from outside.
            if (Coupling != null) Coupling.RenewDomain(dom);
        }
        
        /// <summary>
        /// Initializes the features in the simplexes of the domain
        /// </summary>
        /// <param name="fem">Finite element model</param>
        /// <returns>Nothing</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Initialize(G3FEM fem)
        {
            // The body runs through the licensing agent's execution service, so the method is kept
            // out of inlining and its identifiers must stay as they are.
            PermutedExecutionServices2.ExecuteMethod(this, "3f90436af9a642288abb02541863af25", "936760337EA090E558BFDE762C64A929", new object[] { fem });
        }

        /// <summary>
        /// Gets the material of the feature
        /// </summary>
        /// <returns>the material</returns>
        public override List<KeyValuePair<Type, G3Material>> GetMaterials()
        {
            // init 
            List<KeyValuePair<Type, G3Material>> list = base.GetMaterials();

            // iterate over composition bundles
            if (Coupling?.InterfaceMinus != null) 
                list.AddRange(Coupling.InterfaceMinus.GetMaterials());
            // Only interfaces that were read from XML add materials; facets without a MaterialID
            // contribute nothing beyond the base list.
            if (Coupling?.InterfacePlus != null)
                list.AddRange(Coupling.InterfacePlus.GetMaterials());

            // return list
            return list;
        }

        /// <summary>
        /// Adds the deformation matrices of the elements
        /// </summary>
        /// <param name="elements">The elements under consideration (all of the same type)</param>
        /// <param name="MC">The deformation matricces to which the contributions will be added</param>
        /// <param name="RBE">Penalty matrices</param>
        public override void FormDeformationMatrix(IEnumerable<G3FElement> elements, Dictionary<string, CoordList> MC, 
            Dictionary<object, Dictionary<object, Dictionary<int, double>>> RBE)
        {
            // initialize
            G3FElement ele = elements.First();
            // Every element is assumed to share this type and factory, so an empty sequence throws
            // in First().
            Type typ = ele.GetType();
            G3FEM fem = ele.Factory.Fem;
            var dom = Dom;
            var dim = fem.Mesh.Dim;
            var info = fem.Analysis.Info;
            var var = fem.Analysis.Var;
            var lvl = dom.Lvl;
            // This scale factor is computed but not used further in this method.
            var scl = 1 / Telmeza.Extensions.Tables.SclFct["Length"];

            // allocate 
            if (!MC.ContainsKey("Be,σ")) MC["Be,σ"] = new CoordList(fem.TotDof[EFEDofType.Displacement], fem.TotDof[EFEDofType.Node]);
            // Both maps are created only once, sized displacement DOFs by node DOFs, so later
            // facets and features add into the same lists.
            if (!MC.ContainsKey("Bd,ε")) MC["Bd,ε"] = new CoordList(fem.TotDof[EFEDofType.Displacement], fem.TotDof[EFEDofType.Node]);
            var Bde = MC["Bd,ε"];
            var Bse = MC["Be,σ"];

            // allocate
            var cfgDfm = Topology.SetDfm(lvl);
            const EFEDofType nod = EFEDofType.Node;
            const EFEDofType dis = EFEDofType.Displacement;
            var significant = new double[lvl + 1];
            // There are lvl+1 traction or displacement nodes, and each has an lvl-sized normal;
            // for example lvl 2 gives three vectors of length 2.
            var n = Jag.NewDoubleJagged(lvl + 1, lvl);
            var t = Jag.NewDoubleJagged(lvl + 1, lvl);
            var invT = Jag.NewDoubleJagged(dim, dim);

            // extend the formulation to neighbouring facets
            var workLib = ele.Factory.GetEquilibriumWork<G3FEFacetEquilibrium_Work>(ele);
            // The elements are cast to G3FEFacet here, so a different element type fails at run
            // time.
            foreach (G3FEFacet f in elements)
            {
                // The same work buffers are reused for every facet of this type and get
                // overwritten each time round the loop.
                var work = workLib[typ];
                
                // note that we use facet stereotomic function for coupling
                var p = f.Smp.FormP(ref work.P, ref invT, ref n, ref significant);
                // Each tangent is its normal turned by +90 degrees in the plane, so this step only
                // holds for 2D vectors.
                for (int i = 0; i <= lvl; i++) t[i] = Synevan.Numeric.Extensions.ToArray(Synevan.Numeric.Extensions.Rotate(Synevan.Numeric.Extensions.ToVector(n[i], default(System.Windows.Vector)), Math.PI / 2), null);

                /*** Update B ***/

                // set working variables
                var p_a = work.a;
                var p_b = work.b;
                var p_c = work.c;
                var p_dil = work.PT;

                // iterate over all traction nodes
                for (int w = 0; w <= lvl; w++)
                {
                    // compute term 
                    p_b[w] = p[w].MatMul(t[w], ref p_b[w], 0, -1, true);

                    // compute or add and divergence free condition term 
                    p_dil[w] = p[w].Multiply(significant[w], ref p_dil[w]);

                    // iterate over all displacement nodes
                    for (int v = 0; v <= lvl; v++)
                    {
                        // evaluate term
                        p_a[w][v] = p[w].MatMul(n[v], ref p_a[w][v], 0, -1, true);
                        // The penalty term is scaled by |s_w·s_v| / facet size, so a zero-size
                        // simplex divides by zero.
                        p_c[w][v] = p_a[w][v].Multiply(Math.Abs(significant[w] * significant[v] / f.Smp.Sze), p_c[w][v]);
                    }
                }

                // iterate over sub-elements (plus and minus)
                foreach (G3FEFacet sub in f.GetSubElements(true))
                {
                    // get work 
                    Type type = sub.GetType();
                    // Work for a sub-element type is fetched on first use and merged in, and Union
                    // keeps the entries already there.
                    if (!workLib.ContainsKey(type)) 
                        workLib = workLib.Union(ele.Factory.GetEquilibriumWork<G3FEFacetEquilibrium_Work>(f, sub)).ToDictionary(s => s.Key, s => s.Value);
                    var work_ = workLib[type];

                    // update
                    FENode[] upperNodes = sub.Nod.ContainsKey(dis) ? sub.Nod[dis] : f.Nod.ContainsKey(dis) ? f.Nod[dis] : new FENode[0];
                    // Node lookup falls back from the sub-element to the parent facet and then to
                    // an empty array, so a missing DOF set adds no terms.
                    FENode[] lowerNodes = sub.Nod.ContainsKey(nod) ? sub.Nod[nod] : f.Nod.ContainsKey(nod) ? f.Nod[nod] : new FENode[0];

                    // The same p_a, p_b, p_c and p_dil are passed to the plus and minus
                    // sub-elements, so they must be fully filled before this loop.
                    sub.AddB(lvl, lowerNodes, upperNodes, work_.BN, work_.BM, work_.VN, p_dil, p_a, p_b, p_c, invT, Bse, Bde);
                }
            }
        }

        /// <summary>
        /// Reads the facet from an xml file
        /// </summary>
        /// <param name="node">XML node</param>
        public override void ReadXml(System.Xml.Linq.XElement node)
        {
            base.ReadXml(node);

            // plus
            var sNode = node.Element("InterfacePlus");
            // An interface is built only when the node has a MaterialID; otherwise any earlier
            // interface stays as it was.
            if (sNode?.Attr("MaterialID") != null)
            {
                Coupling.InterfacePlus = new G3ShearJoint(Dom);
                Coupling.InterfacePlus.ReadXml(sNode);
            }

            // minus
            sNode = node.Element("InterfaceMinus");
            // The minus side follows the same rule as the plus side on its own, so a facet can
            // have one interface, both or neither.
            if (sNode?.Attr("MaterialID") != null)
            {
                Coupling.InterfaceMinus = new G3ShearJoint(Dom);
                Coupling.InterfaceMinus.ReadXml(sNode);
            }
        }

        /// <summary>
        /// Writes the facet to an xml
        /// </summary>
        /// <param name="writer">XML writer</param>
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            // The interfaces are written back under the same element names that ReadXml loads.
            base.WriteXml(writer);

            // plus
            if (Coupling?.InterfacePlus != null)
            {
                writer.WriteStartElement("InterfacePlus");
                Coupling.InterfacePlus.WriteXml(writer);
                writer.WriteEndElement();
            }

            // minus
            if (Coupling?.InterfaceMinus != null)
            {
                writer.WriteStartElement("InterfaceMinus");
                Coupling.InterfaceMinus.WriteXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
