using Telmeza.Fem;
using Telmeza.G3.Common;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Localize;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Parameters;
using Synevan.Shared.Extensions;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using SolviVia.Model.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Tables = Telmeza.Extensions.Tables;

namespace Telmeza.G3.Features {
	/// <summary>
	/// Defines plate fixity (boundary conditions) in Synevan G3.
	/// </summary>
	[FemRelated, AssociatedG3ResultGroup(EG3ResultGroup.All), ApplicationFeature()]
	public class G3PlateBC : G3Fixity {

		/// <summary>
		/// Create a new Synevan G3 plate support.
		/// </summary>
		/// <param name="dom">Geometry where boundary conditions are supported</param>
		public G3PlateBC(G3Domain dom)
			: base(dom) { }

		/// <summary>
		/// Get the velocity of the plate.
		/// </summary>
		/// <param name="n">Spatial dimension of the analysis</param>
		/// <param name="points">List of points in the mesh</param>
		/// <param name="weights">List of weighting factors</param>
		/// <returns>Velocities</returns>
		public double[] GetVelocity(int n, List<int> points, double[] weights) {

			// The stored value has n+1 components: the first n are velocities and the last is the
			// rotation.
			double[] vel = GetValue(n + 1, points, weights, false);
			// Keeps components 0..n-1; for n = 2, {vx, vy, r} gives {vx, vy}.
			return vel.CopyTo(new double[n], 0, n, 0, 0, 1);
		}

		/// <summary>
		/// Get the velocity of the plate.
		/// </summary>
		/// <param name="n">Spatial dimensions of the analysis</param>
		/// <param name="point">Point in the mesh</param>
		/// <param name="axes">Coordinate system axes</param>
		/// <param name="updateLCS">Update coordinate system?</param>
		/// <returns>Velocities</returns>
		public double[] GetVelocity(int n, int point, ref double[][] axes, bool updateLCS) {

			double[] vel = GetValue(n + 1, point, ref axes, updateLCS, false);
			return vel.CopyTo(new double[n], 0, n, 0, 0, 1);
		}

		/// <summary>
		/// Get the rotation of the plate.
		/// </summary>
		/// <param name="n">Spatial dimension of the analysis</param>
		/// <param name="points">List of points in the mesh</param>
		/// <param name="weights">List of weighting factors</param>
		/// <returns>Rotations</returns>
		public double[] GetRotation(int n, List<int> points, double[] weights) {

			double[] vel = GetValue(n + 1, points, weights, false);
			// Keeps only component n; for n = 2, {vx, vy, r} gives {r}.
			return vel.CopyTo(new double[1], n, n + 1, -n, 0, 1);
		}

		/// <summary>
		/// Get the rotation of the plate.
		/// </summary>
		/// <param name="n">Spatial dimension of the analysis</param>
		/// <param name="point">Point in the mesh</param>
		/// <param name="axes">Coordinate system axes</param>
		/// <param name="updateLCS">Update coordinate system?</param>
		/// <returns>Rotation</returns>
		public double[] GetRotation(int n, int point, ref double[][] axes, bool updateLCS) {

			// When updateLCS is true, the axes are reset to identity before the value is read, and
			// the coordinate system is not updated again.
			axes = updateLCS ? axes.Diagonal(1.0) : axes;
			double[] vel = GetValue(n + 1, point, ref axes, false, false);
			return vel.CopyTo(new double[1], n, n + 1, -n, 0, 1);
		}

		public override bool Equals(object plateBC) {
			var bc = plateBC as G3PlateBC;
			return base.Equals(bc);
		}

		public override int GetHashCode() {

			return base.GetHashCode();
		}

		/// <summary>
		/// Builds boundary constraint rows: zero values go to "Bb,u", prescribed nonzero values go
		/// to "Bb,ur" with their right-hand side stored under "uᶜᵒᶫ", and free (infinite) values
		/// add no row.
		/// </summary>
		public override void FormBoundaryConditions(IEnumerable<G3FElement> elements, Dictionary<string, CoordList> MC, Dictionary<object, Dictionary<object, Dictionary<int, double>>> RBE) {

			var elm = elements.First();
			var fem = elm.Factory.Fem;

			var dim = fem.Mesh.Dim;
			var typ = GetType();

			if (!MC.ContainsKey("Bb,u")) MC["Bb,u"] = new CoordList(fem.TotDof[EFEDofType.Velocity], 0);
			if (!MC.ContainsKey("Bb,ur")) MC["Bb,ur"] = new CoordList(fem.TotDof[EFEDofType.Velocity], 0);

			var Bu = MC["Bb,u"];
			var Bur = MC["Bb,ur"];

			if (!RBE.ContainsKey(typ)) RBE[typ] = new Dictionary<object, Dictionary<int, double>>();
			if (!RBE[typ].ContainsKey("uᶜᵒᶫ")) RBE[typ]["uᶜᵒᶫ"] = new Dictionary<int, double>();

			var rbe = RBE[typ]["uᶜᵒᶫ"];
			var SupNod = new HashSet<FENode>();

			bool discrete = fem.Analysis.Info.GetValue<bool>("UseDiscreteGeometry", true);
			var axes = Jag.NewDoubleJagged(dim, dim).Diagonal(1);

			var dofVel = new List<EFEDof> { EFEDof.vx, EFEDof.vy, EFEDof.vz };

			foreach (var elm1 in elements) {

				foreach (var elm2 in elm1.GetSubElements(true).Where(s => s.Nod.ContainsKey(EFEDofType.Velocity))) {
					bool pln = elm2.Factory.Dof[EFEDofType.Velocity].Keys.Any(d => dofVel.Contains(d));

					// Because '&&' binds tighter than '|', a node passes when its ID is
					// non-negative and it has not been seen before, or whenever discrete geometry
					// is on; in discrete mode, shared nodes are therefore constrained once per
					// element.
					foreach (var nod in elm2.Nod[EFEDofType.Velocity].Where(n => n.ID >= 0 && !SupNod.Contains(n) | discrete).Cast<G3FENode>()) {
						var s = nod.Str;

						//rotate BC to be in LCS instead of GCS

						if (CoordinateSystem == ECoordinateSystem.Local & discrete) axes = Lagrange.FormLCSTri(elm1.Crd, true);
						var val = pln ? GetVelocity(dim, nod.ID, ref axes, true) : GetRotation(dim, nod.ID, ref axes, true);

						for (int i = 0; i < Math.Min(val.Length, dim); i++) {
							if (double.IsPositiveInfinity(val[i])) continue;

							// The row index is taken from NumRow before Add, so the
							// right-hand-side entry and the constraint row share one index.
							var coo = val[i] == 0.0 ? Bu : Bur;
							// Prescribed velocities are scaled by the length scale factor;
							// rotations are not.
							if (val[i] != 0.0) rbe.Add(val[i] * (pln ? Tables.SclFct["Length"] : 1.0), coo.NumRow);
							coo.Add(axes[i], coo.NumRow, s);
						}

						SupNod.Add(nod);
					}
				}
			}
		}

		public override void ReadXml(XElement node) {

			this.CoordinateSystem = node.Attr("CoordinateSystem").ToEnum(ECoordinateSystem.Local);

			if (node != null && node.Value != null && !node.Value.IsNullOrEmpty()) {

				string[] a = node?.Value.Split(',');
				if (a != null && a.Length != 0) {

					Value = new Dictionary<int, double[]>();
					Value[0] = new double[4];

					var v = new ValueOrEnum<EBCDisplacement>(EBCDisplacement.Fixed);
					// Each of the four entries is either a number or a displacement keyword: Fixed
					// becomes 0 and any other keyword becomes +∞ (free). At least four
					// comma-separated entries are required.
					v.Parse(a[0]); Value[0][0] = v.IsValue ? (double)v.CurrentValue : (EBCDisplacement)v.CurrentValue == EBCDisplacement.Fixed ? 0 : double.PositiveInfinity;
					v.Parse(a[1]); Value[0][1] = v.IsValue ? (double)v.CurrentValue : (EBCDisplacement)v.CurrentValue == EBCDisplacement.Fixed ? 0 : double.PositiveInfinity;
					v.Parse(a[2]); Value[0][2] = v.IsValue ? (double)v.CurrentValue : (EBCDisplacement)v.CurrentValue == EBCDisplacement.Fixed ? 0 : double.PositiveInfinity;
					v.Parse(a[3]); Value[0][3] = v.IsValue ? (double)v.CurrentValue : (EBCDisplacement)v.CurrentValue == EBCDisplacement.Fixed ? 0 : double.PositiveInfinity;
				}
			}
		}

		public override void ReadDiscreteXml(XElement valueNode, int n) {

			// Rows are separated by ';' and values by ','. Each row holds n+1 values, velocities
			// then rotation, and blank text gives a null list.
			List<double[]> l = string.IsNullOrWhiteSpace(valueNode?.Value) ? null : valueNode.Value.Split(';').Select(
					s => s.Split(',').Select(v => double.Parse(v)).ToArray()).ToList();

			FillValues(l, n, n + 1);
		}
	}
}
