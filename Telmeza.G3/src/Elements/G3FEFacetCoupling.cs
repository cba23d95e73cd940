using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Telmeza.G3.Common;
using SolviVia.Model.Attributes;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Parameters;
using Telmeza.Fem;
using Telmeza.G3.Elements;
using Telmeza.G3.Features;

namespace Telmeza.G3.Elements
{
	/// <summary>
	///     To join facets and substances using shear join substances.
	/// </summary>
	public class G3FEFacetCoupling : G3FElement
	{
		/// <summary>
		/// Constructor of class <see cref="G3FEFacetCoupling"/>
		/// </summary>
		/// <param name="factory"></param>
		/// <param name="smp">Simplex of the coupling</param>
		/// <param name="feature">Substance feature</param>
		/// <param name="sup">Supporting element</param>
		/// <param name="facet">Facet element</param>
		/// <param name="shearJoint">Optional shear joint</param>
		/// <param name="sign">Direction <see cref="DFacet"/></param>
		public G3FEFacetCoupling(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup, G3FElement facet, G3ShearJoint shearJoint, int sign)
			: base(factory, smp, feature, sup)
		{
			// The sign gives the facet side, so the element ID's sign records the direction.
			this.ID *= sign;

			EFEDofType dofNam = EFEDofType.Displacement;
			List<FENode> nodCpl = Nod[dofNam].ToList();                                     // Coupling nodes of the FEF element
			List<FENode> nodSup = sup.Nod[dofNam].ToList();
			List<FENode> nod = new List<FENode>();

			Type typ = feature.GetType();                                                   // Substance type
			G3Domain dom = facet.Dom as G3Domain;   
			G3FESolidShearJoint sht = null;
			// With a shear joint, a joint element is built on the same simplex and its nodes
			// become the match candidates in place of the coupling's own nodes.
			if (sup != null && shearJoint != null)
			{
				G3FElementFactory shtFac = factory.Fem.ResolveFactory(typeof(G3FESolidShearJoint), null);
				sht = new G3FESolidShearJoint(shtFac, smp, shearJoint, sup);
				sht.ID *= sign;
				nodCpl = sht.Nod[dofNam].ToList();
			}

			for (int i = 0; i < facet.Nod[dofNam].Length; i++)
			{
				G3FENode nodFct = facet.Nod[dofNam][i] as G3FENode;
				// Nodes are matched by coordinates within 1e-9.
				G3FENode nodMch = nodCpl.FirstOrDefault(n => Vec.Equal((n as G3FENode).Crd, nodFct.Crd, 1e-09)) as G3FENode;
				if (nodMch != null)     // Replace facet nodes with substance nodes
				{
					if (sht != null)
					{
						// Replace shear joint node with facet node
						int idxN = nodCpl.IndexOf(nodMch);
						sht.Nod[dofNam][idxN] = nodFct;
					}
					else
					{
						// A facet-owned node is replaced by the substance node. Otherwise the
						// facet node takes the supporting element's slot, so one node ends up
						// shared by both.
						if (nodFct.Elt == facet)
						{
							facet.Nod[dofNam][i] = nodMch;
						}
						else
						{
							int idxN = nodSup.IndexOf(nodMch);
							sup.Nod[dofNam][idxN] = nodFct;
						}
					}
				}
				else                    // Substance does not have the linked node, create new node!
				{
					nod.Add(nodFct);                    // Add new node to temporary node collection
				}
			}
			// The coupling keeps only the facet nodes that found no match.
			Nod[dofNam] = nod.ToArray();
		}
	}
}
