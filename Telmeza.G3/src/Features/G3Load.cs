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
using System.Xml.Linq;
using Tables = Telmeza.Extensions.Tables;

namespace Telmeza.G3.Features {
	/// <summary>
	/// Defines an abstract class for all loads in Synevan G3.
	/// </summary>
	[ApplicationFeature()]
	public abstract class G3Load : G3ValueFeature {

		/// <summary>
		/// Store type of load (e.g. prescribed force, moment or heat); every Synevan G3 load has one type.
		/// </summary>
		public ELoadType Type { get; set; }

		/// <summary>
		/// Store load option (e.g. normal, pore pressure, or velocity); some Synevan G3 loads may have multiple options.
		/// </summary>
		public ELoadOption Option { get; set; }

		/// <summary>
		/// Store strength reduction type (e.g. friction or cohesion); required for force loads only.
		/// </summary>
		public EDALoadType DAType { get; set; }

		/// <summary>
		/// Store strength reduction category (e.g. peak or critical state); required for force loads only
		/// </summary>
		public EDALoadCategory DACategory { get; set; }

		/// <summary>
		/// Store units (e.g. force per area, or force per length); required for force loads only.
		/// </summary>
		public ELoadUnits Units { get; set; }

		/// <summary>
		/// Create a new Synevan G3 load based on the geometry.
		/// </summary>
		/// <param name="dom">Geometry where load is supported</param>
		public G3Load(G3Domain dom)
			: base(dom) { }

		/// <summary>
		/// Get the shape functions associated with a force load.
		/// </summary>
		/// <param name="n">Number of spatial coordinates</param>
		/// <param name="points">List of point IDs that defines the mesh</param>
		/// <param name="weights">List of weighting factors for points IDs provided in the previous argument</param>
		/// <returns>Shape functions for a Synevan G3 force load</returns>
		public virtual double[] GetForce(int n, List<int> points, double[] weights) {
			return GetValue(n, points, weights, true);
		}

		/// <summary>
		/// Get the shape functions associated with a moment load.
		/// </summary>
		/// <param name="n">Number of spatial coordinates</param>
		/// <param name="points">List of point IDs that defines mesh</param>
		/// <param name="weights">List of weighting factors for points IDs provided in the previous argument</param>
		/// <returns>Shape functions for a Synevan G3 moment load</returns>
		public virtual double[] GetMoment(int n, List<int> points, double[] weights) {
			// Moments default to zero; derived loads override this to supply a moment vector of
			// length n.
			return new double[n];
		}

		/// <summary>
		/// Adds each element's nodal load to the right-hand-side store RBE, keyed first by load
		/// class and then by load option. Elements must be non-empty, since the first one supplies
		/// the factory, mesh and work data.
		/// </summary>
		public virtual void FormLoadVector(IEnumerable<G3FElement> elements, Dictionary<string, CoordList> MC, Dictionary<object, Dictionary<object, Dictionary<int, double>>> RBE) {

			var dofVel = new List<EFEDof> { EFEDof.vx, EFEDof.vy, EFEDof.vz };

			var elm = elements.First();
			var fem = elm.Factory.Fem;
			var dom = Dom;

			var dim = fem.Mesh.Dim;
			var lvl = dom.Lvl;
			var typ = GetType();

			// All instances of the same load class share one entry per option, so loads of one
			// class accumulate into a single vector.
			if (!RBE.ContainsKey(typ))
				RBE[typ] = new Dictionary<object, Dictionary<int, double>>();

			// The load is scaled by the critical-state safety factor chosen by this load's DAType
			// and DACategory.
			double factor = Tables.SafFct[EDAType.Critical][DAType][DACategory];
			var elmWork = elm.Factory.GetApplicationWork<G3FEApplication_Work>(elm);
			// Identity axes used when the load is given in global coordinates; for dim 2 this is
			// {{1,0},{0,1}}.
			var globalAxes = Jag.NewDoubleJagged(dim, dim).Diagonal(1.0);

			foreach (var elm1 in elements) {

				var load = elm1.Fea as G3Load;

				// Stops at the first element whose load option differs from this load's option, so
				// the rest of the elements are left unprocessed.
				if (load.Option != Option) return;
				if (!RBE[typ].ContainsKey(load.Option)) RBE[typ][load.Option] = new Dictionary<int, double>();
				var rbe = RBE[typ][load.Option];

				var smp = elm1.Smp;
				var points = smp.Nod.Select(n => n.ID).ToList();

				foreach (var elm2 in elm1.GetSubElements(true).Where(s => s.Nod.ContainsKey(EFEDofType.Velocity))) {

					var type = elm2.GetType();
					// A zero velocity factor for this level and element type means the sub-element
					// takes no load, so it is skipped.
					if (G3FElement.F[lvl][type]["Velocity"] == 0) continue;

					// Negative node IDs are filtered out so that only numbered velocity nodes
					// receive load.
					var nods = elm2.Nod[EFEDofType.Velocity].Where(n => n.ID >= 0).ToArray();
					// The factory having translational velocity dofs marks a force load; otherwise
					// a single-component moment load is built.
					bool forceLoad = elm2.Factory.Dof[EFEDofType.Velocity].Keys.Any(d => dofVel.Contains(d));

					var vel = new double[forceLoad ? dim : 1]; //local load vector
					var jac = new double[forceLoad ? dim : 1];

					// On levels above zero, force loads are also scaled by the sample size; for
					// example, a factor of 1, a safety factor of 1.5 and a size of -2 give 3.
					var factor2 = G3FElement.F[lvl][type]["Velocity"] * factor * (lvl > 0 & forceLoad ? Math.Abs(smp.Sze) : 1.0);
					var work = elmWork[type];

					for (int i = 0; i < nods.Length; i++) {
						var nod = nods[i];
						var s = nod.Str;

						Vec.Init(vel, 0.0);

						if (forceLoad) {
							// Gauss quadrature: each integration point adds the load at its point
							// weights, times the velocity shape value of node i and the
							// integration weight.
							for (int j = 0; j < work.intWgh.Length; j++) {
								var pointFactor = GetForce(dim, points, work.pntWgh[j]);
								var weightFactor = work.shpVel[work.intPnt[j]][i] * work.intWgh[j];
								vel = vel.Plus(pointFactor.Multiply(weightFactor, jac));
							}
						} else {
							vel = GetMoment(dim, points, elm2.Smp.GetAreaCrd((nod as G3FENode).Crd));
						}

						// Force loads may use the global axes, while moments always use the local
						// axes of the sub-element's first node.
						if (forceLoad) {
							var axes = CoordinateSystem == ECoordinateSystem.Global ? globalAxes : GetAxes(dim, elm2.Smp.Nod.First().ID);
							vel = vel.Multiply(factor2 * elm2.Orientation(nod, EFEDofType.Velocity, axes));
						} else {
							var axes = GetAxes(dim, elm2.Smp.Nod.First().ID);
							vel = vel.Multiply(factor2 * elm2.Orientation(nod, EFEDofType.Velocity, axes));
						}

						// Adds into the store at the node's global index s; the 1e-12 argument is
						// passed along with the value.
						rbe.Add(vel, s, 1e-12);
					}
				}
			}
		}

		/// <summary>
		/// Read only those properties that are present within the XML description (also known as the 
		/// common properties). Explicitely read any other properties that are not common to all 
		/// Synevan G3 features.
		/// </summary>
		/// <param name="node">XML with Synevan G3 feature</param>
		public override void ReadXml(XElement node) {

			CoordinateSystem = node.Attr("CoordinateSystem").ToEnum(CoordinateSystem);
			Type = node.Attr("LoadType").ToEnum(Type);
			Option = node.Attr("LoadOption").ToEnum(Option);
			DAType = node.Attr("DAType").ToEnum(DAType);
			DACategory = node.Attr("DACategory").ToEnum(DACategory);
			Units = node.Attr("LoadUnits").ToEnum(Units);

			// Discrete values are read with n = 3 components.
			int n = 3;

			if (node != null && node.Value != null && !node.Value.IsNullOrEmpty()) {

				// Only the text after the first '|' is read as discrete values; text without a '|'
				// leaves the values unchanged.
				string[] a = node?.Value.Split('|');
				if (a != null && a.Length > 1) ReadDiscreteXml(new XElement("ValueFeature") { Value = a[1] }, n);
			}
		}
	}
}
