using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Telmeza.G3.Common;
using Telmeza.G3.Materials;
using SolviVia.Model.Attributes;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Parameters;
using Synevan.Shared.Extensions;

namespace Telmeza.G3.Features
{
	/// <summary>
	/// Base for soil-like features. The material keyed by the substance's own type is the one read
	/// from XML; entries keyed by element types are derived from it by SetMaterial.
	/// </summary>
	public abstract class G3Substance : G3Feature
	{
		/// <summary>
		///     A dictionary of materials, keyed by FE element type. A G3Material can normally handle
		///     all kinds of element types on its own. Only elements which do not share the assumptions
		///     on the material (e.g. compressibility assumptions, analysis type etc., or other implementation
		///     in the code) is then created.
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Dictionary<Type, G3Material> Materials;

		/// <summary>
		///     Loading type. Favourable for e.g. pressures, critical for water tables. Affects collaps utilization estimates.
		/// </summary>
		[DefaultValue("Favourable")]
		public EDALoadType WeightType { get; set; }

		/// <summary>
		///     Find current material
		/// </summary>
		public G3Material Material
		{
			get
			{
				Type typ = GetType();
				// Null when no material has been read yet, so callers such as CompareTo and Equals
				// must allow for a missing material.
				return Materials.ContainsKey(typ) ? Materials[typ] : null;
			}
		}

		/// <summary>
		///     Constructor for 'G3Substance' class
		/// </summary>
		/// <param name="dom"></param>
		public G3Substance(G3Domain dom)
			: base(dom)
		{
			Materials = new Dictionary<Type, G3Material>();
			WeightType = EDALoadType.Favourable;
			// A composing substance adds its own global volume gravity load to the domain, so
			// every substance created this way brings self-weight with it.
			if (IsComposing)
			{
				dom.Features.Add(new G3GravityLoad(dom) { CoordinateSystem = ECoordinateSystem.Global, Option = ELoadOption.Volume });
			}
		}

		/// <summary>
		/// IComparable method for G3Substance. This will first compare with other G3Substances. For failed comparison, 
		/// it'll compare based on ID.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public int CompareTo(object obj)
		{
			if (obj is G3Feature) // this is the method from base, redefined here for safety, and Equals is infact used through base class reference "Equal"
			{
				if (obj is G3Substance)
				{
					G3Substance other = (G3Substance)obj;
					// Equal substances compare as 0 before the material IDs are used; a missing
					// material on either side throws here.
					if (this.Equals(other)) return 0;
					// Only the sign of the ID difference is kept, e.g. IDs 3 and 7 give -1.
					return Math.Sign(this.Material.ID - other.Material.ID);
				}
				return base.CompareTo(obj);
			}

			throw new InvalidCastException();
		}

		/// <summary>
		///     Create model using G3Substance
		/// </summary>
		/// <param name="fem"></param>
		/// <param name="femTyp"></param>
		/// <param name="supTyp"></param>
		/// <param name="subTypes"></param>
		public void Discretize(G3FEM fem, Type femTyp, Type supTyp, Dictionary<string, Type> subTypes = null)
		{
			G3FElementFactory factory = fem.ResolveFactory(femTyp, subTypes);
			factory.Initialize(this, supTyp);
			// The factory is initialized once for this substance and then creates one element for
			// each simplex of the domain.
			foreach (DSimplex smp in Dom.Smp) factory.CreateSubstanceElement(smp, this);
		}

		/// <summary>
		///     Update material model
		/// </summary>
		/// <param name="femTyp"></param>
		public void SetMaterial(Type femTyp)
		{
			// Throws when the substance's own material was never set, so ReadXml must run first.
			G3Material mat = Materials[GetType()];
			Type matTyp = null;  
			// Walks up from the element type toward G3FElement until a type name with "Elements"
			// changed to "Materials" and "FE" removed resolves to a type. For example, a type
			// whose full name is Telmeza.G3.Elements.G3FESolidGauss maps to
			// Telmeza.G3.Materials.G3SolidGauss. The step expression returns to femTyp once a match
			// is found, but the loop stops on that match anyway.
			for (Type typ = femTyp; matTyp == null && typ != typeof(G3FElement); typ = matTyp == null ? typ.BaseType : femTyp)
				matTyp = Type.GetType(typ.FullName.ToString().Replace("Elements", "Materials").Replace("FE", ""));
			// A new material is built only when the derived material type differs from the base
			// material's type; otherwise the same instance is shared.
			Materials[femTyp] = matTyp != null && matTyp != mat.GetType() ? G3Material.CreateMaterial<G3Material>(matTyp, mat) : mat;
			// The parameters are always taken from the base material, so the two keys share the
			// same parameter set.
			Materials[femTyp].Par = mat.Par;
		}


		/// <summary>
		///     Returns all materials except the one keyed by the substance type.
		/// </summary>
		/// <returns></returns>
		public virtual List<KeyValuePair<Type, G3Material>> GetMaterials()
		{
			return Materials.Where(m => m.Key != GetType()).ToList();
		}

		/// <summary>
		///     Form kinematic compatiblility matrix
		/// </summary>
		/// <param name="elements">
		///     Elements used foring 'Bd' matrix
		/// </param>
		/// <param name="MC"> Data table requiring update </param>
		/// <param name="RBE">Multi-point constraints, relevant to joints between two adjacent substances </param>
		public virtual void FormDeformationMatrix(IEnumerable<G3FElement> elements, Dictionary<string, CoordList> MC, Dictionary<object, Dictionary<object, Dictionary<int, double>>> RBE) { }

		/// <summary>
		///     Checks for Equals
		/// </summary>
		/// <param name="substance"> Substance</param>
		/// <returns></returns>
		public override bool Equals(object substance)
		{
			// The base comparison runs before the null check and receives the possibly null cast
			// result.
			G3Substance other = substance as G3Substance;
			if (base.Equals(other)) return true;
			if (other == null) return false;
			// Materials are compared by reference, so two substances are equal only when they
			// share the same material instance.
			return Material == other.Material && this.WeightType == other.WeightType;
		}
		public override int GetHashCode()
		{
			int hashCode = base.GetHashCode();
			// 397 is an odd multiplier that spreads the combined fields; a null material
			// contributes 0, matching Equals.
			hashCode = (hashCode * 397) ^ (this.Material != null ? this.Material.GetHashCode() : 0);
			hashCode = (hashCode * 397) ^ this.WeightType.GetHashCode();
			return hashCode;
		}
		
		/// <summary>
		///     Loading of material using xml data.
		/// </summary>
		/// <param name="node">
		///     Feature node of xml with material id and weight.
		/// </param>
		public override void ReadXml(XElement node)
		{
			int matId = node.Attr("MaterialID").ToInt();
			Material mat = G3Project.ProjectQuery.GetMaterialById(matId);
			// The material class name is built from "G3" plus the type name with dashes and spaces
			// removed. Type.GetType returns null when no class matches.
			Type matTyp = Type.GetType("Telmeza.G3.Materials.G3" +
										mat.MaterialTypeName.Name
											.Replace("-", "")
											.Replace(" ", ""));
			G3Material material;
			// Materials are cached per project by ID, so substances that use the same material ID
			// share one instance, which the reference equality in Equals relies on.
			if (!G3Project.Materials.ContainsKey(matId)) G3Project.Materials[matId] = material = G3Material.CreateMaterial<G3Material>(matTyp, mat);
			else material = G3Project.Materials[matId] as G3Material;
			Materials[GetType()] = material;
			// If the attribute is missing the type is Favourable; if it is present but cannot be
			// parsed the type is Unfavourable.
			WeightType = node.Attr("WeightType") == null ? EDALoadType.Favourable : node.Attr("WeightType").ToEnum<EDALoadType>(EDALoadType.Unfavourable);
		}

		/// <summary>
		///     Writing projects substance in XML string format
		/// </summary>
		/// <param name="writer"></param>
		public override void WriteXml(XmlWriter writer)
		{
			// Written as the MaterialID and WeightType attributes in invariant culture; a missing material is
			// written as ID 0.
			writer.WriteAttributeString("MaterialID", (Material == null ? 0 : Material.ID).ToString(CultureInfo.InvariantCulture));
			writer.WriteAttributeString("WeightType", WeightType.ToString());
			base.WriteXml(writer);
		}
	}
}
