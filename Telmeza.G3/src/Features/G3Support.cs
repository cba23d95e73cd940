using System;
using System.Collections.Generic;
using System.Linq;
using Telmeza.Fem;
using Telmeza.G3.Common;
using SolviVia.Model.Enums;
using SolviVia.Model.Attributes;
using Telmeza.Extensions;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Parameters;
using Synevan.Shared.Extensions;
using System.Xml.Linq;
using Synevan.Common;

namespace Telmeza.G3.Features
{
	/// <summary>
	///     Fixity where only displacement is allowed.
	/// </summary>
	[AssociatedG3ResultGroup(EG3ResultGroup.Anything)]
	[FemRelated]
	[ApplicationFeature]
	public class G3Support : G3Fixity
	{
		/// <summary>
		///     Relaxation factor of the support.
		/// </summary>
		public double RelaxationFactor { get; set; }

		/// <summary>
		///     Constructor of Class G3Support
		/// </summary>
		/// <param name="dom"></param>
		public G3Support(G3Domain dom) : base(dom) { }

        /// <summary>
        ///     Gets displacements
        /// </summary>
        /// <param name="n"></param>
        /// <param name="points"></param>
        /// <param name="weights"></param>
        /// <returns></returns>
        public double[] GetVelocity(int n, List<int> points, double[] weights) { return GetValue(n, points, weights); }

		/// <summary>
		///     Gets velocity
		/// </summary>
		/// <param name="n"></param>
		/// <param name="point"></param>
		/// <param name="axes"></param>
		/// <param name="updateLCS"></param>
		/// <returns></returns>
		public double[] GetVelocity(int n, int point, ref double[][] axes, bool updateLCS) { return GetValue(n, point, ref axes, updateLCS); }

		/// <summary>
		///     Gets rotation
		/// </summary>
		/// <param name="n"></param>
		/// <param name="points"></param>
		/// <param name="weights"></param>
		/// <returns>returns rotation</returns>
		public double[] GetRotation(int n, List<int> points, double[] weights)
		{
			// Reinterprets prescribed displacements as rotation constraints: positive infinity
			// marks a component that takes no boundary row. An all-zero vector is returned
			// unchanged, so every component stays fixed.
			double[] velocity = GetValue(n, points, weights);
			if (Vec.Norm(velocity, 1) != 0)
			{
				// When only the in-plane components are set, the rotation about the last axis is
				// freed. When only the last component is set, the in-plane rotations are freed.
				// Any other nonzero mix frees everything. The code assumes n >= 2.
				if (velocity[n - 1] == 0)
				{
					velocity[0] = 0;
					velocity[1] = 0;
					velocity[n - 1] = double.PositiveInfinity;
				}
				else if (velocity[0] == 0 && velocity[1] == 0)
				{
					velocity[0] = double.PositiveInfinity;
					velocity[1] = double.PositiveInfinity;
					velocity[n - 1] = 0;
				}
				else Vec.Init(velocity, double.PositiveInfinity);
			}
			return velocity;
		}

		/// <summary>
		/// Gets rotation based on position and axes
		/// </summary>
		/// <param name="n"></param>
		/// <param name="point"></param>
		/// <param name="axes"></param>
		/// <param name="updateLCS"></param>
		/// <returns></returns>
		public double[] GetRotation(int n, int point, ref double[][] axes, bool updateLCS)
		{
			double[] velocity = GetValue(n, point, ref axes, updateLCS);
			if (Vec.Norm(velocity, 1) != 0)
			{
                if (velocity[n - 1] == 0)
                {
                    velocity[0] = 0;
                    velocity[1] = 0;
                    velocity[n - 1] = double.PositiveInfinity;
                }
                else if (velocity[0] == 0 && velocity[1] == 0)
                {
                    velocity[0] = double.PositiveInfinity;
                    velocity[1] = double.PositiveInfinity;
                    velocity[n - 1] = 0;
                }
                else Vec.Init(velocity, double.PositiveInfinity);
            }
			return velocity;
		}

		/// <summary>
		/// Checks for equals value
		/// </summary>
		/// <param name="support"> The value that needs to be checked</param>
        /// <returns></returns>
		public override bool Equals(object support)
		{
			G3Support other = support as G3Support;
			// When the base does not match, this returns false, which also covers a null argument.
			if (base.Equals(other)) return RelaxationFactor.Equals(other.RelaxationFactor);
			return false;
		}
		/// <summary>
		/// Operator precedence makes this (hash * 397) ^ relaxation.
		/// </summary>
		public override int GetHashCode() { return base.GetHashCode() * 397 ^ this.RelaxationFactor.GetHashCode(); }

		/// <summary>
		///     Set up the boundary condition maps of the supported nodes. For each supported displacement node a row is
		///     added to 'Bb,u' (fixed) or 'Bb,ur' (prescribed value), and prescribed values are collected in the
		///     multi-point constraint table of this support type.
		/// </summary>
		/// <param name="elements">  Enumeration of elements being formed </param>
		/// <param name="MC"> Data table requiring update </param>
		/// <param name="RBE"> Multi-point constraints, relevant for joints between two parts </param>
		public override void FormBoundaryConditions(IEnumerable<G3FElement> elements, Dictionary<string, CoordList> MC, Dictionary<object, Dictionary<object, Dictionary<int, double>>> RBE)
		{
            List<EFEDof> dofVel;
            HashSet<FENode> SupNod;                             // Set of nodes effected by support features
            // In discrete mode a node may be visited again for each element that uses it;
            // otherwise each node is constrained only once through SupNod.
            bool discrete;                                      // When support information is stored in discrete points, each node is not effected or the whole support feature!
			G3FEM fem = elements.First().Factory.Fem;
			int dim = fem.Mesh.Dim;
			Type supTyp = GetType();
            // The tables start with zero rows and grow as rows are appended. Their column count is
            // the total number of displacement DOFs.
            if (!MC.ContainsKey("Bb,u")) MC["Bb,u"] = new CoordList(fem.TotDof[EFEDofType.Displacement], 0);
            if (!MC.ContainsKey("Bb,ur")) MC["Bb,ur"] = new CoordList(fem.TotDof[EFEDofType.Displacement], 0);
            CoordList Bb_u = MC["Bb,u"];                       // Boundary BC, displacement
            CoordList Bb_ur = MC["Bb,ur"];                     // Boundary BC, prescribed values
			// The prescribed values are kept per support type under the "uᶜᵒᶫ" key. Each value is
			// stored at the row index it will take in Bb,ur.
			if (!RBE.ContainsKey(supTyp)) RBE[supTyp] = new Dictionary<object, Dictionary<int, double>>();
            if (!RBE[supTyp].ContainsKey("uᶜᵒᶫ")) RBE[supTyp]["uᶜᵒᶫ"] = new Dictionary<int, double>();
            Dictionary<int, double> uc = RBE[supTyp]["uᶜᵒᶫ"];        // Prescribed values per boundary condition row
            SupNod = new HashSet<FENode>();
			discrete = fem.Analysis.Info.GetValue("UseDiscreteGeometry", true);
			// The axes start as the global identity; they are replaced only for local systems in
			// discrete mode or by GetValue when updateLCS is true.
			double[][] axes = Dense.Diagonal(Jag.NewDoubleJagged(dim, dim), 1);
			dofVel = new List<EFEDof>() { EFEDof.UX, EFEDof.UY, EFEDof.UZ };
			foreach (G3FElement elm in elements)
				foreach (G3FElement elt in elm.GetSubElements(true).Where(s => s.Nod.ContainsKey(EFEDofType.Displacement)))
				{
					// Elements whose displacement DOFs include translations use velocity
					// constraints; all others are treated as rotational and go through
					// GetRotation.
					bool vel = elt.Factory.Dof[EFEDofType.Displacement].Keys.Any(d => dofVel.Contains(d));
					// Negative node IDs are skipped. The non-short-circuit | has the same result
					// as || here.
					foreach (G3FENode nod in elt.Nod[EFEDofType.Displacement].Where(n => n.ID >= 0 && (!SupNod.Contains(n) | discrete)))
					{
						int s = nod.Str;
						if (CoordinateSystem == ECoordinateSystem.Local && discrete) axes = elm.Smp.FormLCS(true, true);
						double[] val = vel ? GetVelocity(dim, nod.ID, ref axes, !discrete) : GetRotation(dim, nod.ID, ref axes, !discrete);
						// Infinity means free, so no row is added. Zero adds a fixed row to Bb,u.
						// A nonzero value adds a row to Bb,ur and records the value scaled by the
						// length unit for translations.
						for (int k = 0; k < Math.Min(val.Length, dim); k++) if (!double.IsPositiveInfinity(val[k]))
						{
							CoordList Bb = val[k] == 0 ? Bb_u : Bb_ur;
							// The row index is read before Bb.Add appends the row, so the value
							// keys the new row.
							if (val[k] != 0) Vec.Add(uc, val[k] * (vel ? Tables.SclFct["Length"] : 1), Bb.NumRow);
			                Bb.Add(axes[k], Bb.NumRow, s, 1e-12, 1, true);
						}
						SupNod.Add(nod);
					}
				}
		}

		/// <summary>
		/// Reads the value of Relaxation factor and sets the values to the G3Support.
		/// </summary>
		/// <param name="node"></param>
		public override void ReadXml(XElement node)
		{
			CoordinateSystem = node.Attr("CoordinateSystem").ToEnum(ECoordinateSystem.Local);
			RelaxationFactor = node.Attr("RelaxationFactor").ToDouble(0d);
			// The XML attributes are read before this guard, so a null node would already have
			// thrown. The value text is a comma list of three entries, each a number or a
			// displacement enum. Free maps to infinity and every other enum maps to 0. Fewer than
			// three entries throws.
			if (node != null && node.Value != null && !node.Value.IsNullOrEmpty())
			{
				string[] values = node.Value.Split(',');
				if (values != null && values.Length > 0)
				{
					Value = new Dictionary<int, double[]>();
					Value[0] = new double[3];
					ValueOrEnum<EBCDisplacement> val = new ValueOrEnum<EBCDisplacement>(EBCDisplacement.Free);
					val.Parse(values[0]);
					Value[0][0] = val.IsValue ? (double)(object)val.CurrentValue : (EBCDisplacement)(object)val.CurrentValue == EBCDisplacement.Free ? double.PositiveInfinity : 0;
					val.Parse(values[1]);
					Value[0][1] = val.IsValue ? (double)(object)val.CurrentValue : (EBCDisplacement)(object)val.CurrentValue == EBCDisplacement.Free ? double.PositiveInfinity : 0;
					val.Parse(values[2]);
					Value[0][2] = val.IsValue ? (double)(object)val.CurrentValue : (EBCDisplacement)(object)val.CurrentValue == EBCDisplacement.Free ? double.PositiveInfinity : 0;
				}
			}
		}
	}
}
