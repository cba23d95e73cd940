/*
 * Three-dimensional mesh bound to one analysis, holding the generated mesh results, a background
 * object and string parameters. The constructor sets scale 1, maximum ratio 4, dimension 3 and an
 * empty level map, so NumElt stays 0 until levels are added. Building, sizing, generation and
 * background construction run through PermutedExecutionServices2.ExecuteMethod. Each wrapper calls
 * it with this instance, two identifier strings and its arguments in declaration order, and casts
 * any returned value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using Telmeza.Conic;
using Telmeza.Fem;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Sp.Agent.Core.Execution;
using SolviVia.Model;
using Telmeza.Mesh.D3;

namespace Telmeza.G3.Common {
	public class G3Mesh : D3Mesh {
		internal G3Analysis             Analysis;
		internal D3Back                 BckTmp;
		internal SolviVia.Model.Meshing.MeshResult MGMesh;
		internal SolviVia.Model.Meshing.MeshResult MGMeshTmp;
		internal Dictionary<string, string> Parameters;
		internal bool                   HasResults = false;

		/// <summary>
		/// Sums sample counts over domains that have no Sup entries, for each level key present in
		/// EltFrt; a level key that is missing from Dom would throw.
		/// </summary>
		public int NumElt => EltFrt.Keys.Aggregate(0, (a, lvl) => a + Dom[lvl].Where(d => d.Sup.Count == 0).Aggregate(0, (b, c) => b + c.Smp.Count()));

		public G3Mesh(G3Analysis analysis) {
			Analysis = analysis;
			SclFct   = 1.0;
			MaxRto   = 4.0;
			Dim      = 3;
			Box      = new Box(Dim, null, null);
			EltFrt   = new Dictionary<int, double>();
		}

		#region P1 mesh generation control
		/// <summary>
		/// NoInlining stops the JIT from folding this wrapper into its caller, so it stays a
		/// distinct method on the call stack.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public D3Mesh Build(int adpItr, D3Mesh oldMesh = null) { return (D3Mesh) PermutedExecutionServices2.ExecuteMethod(this, "62c3eb7d579c4d1a8fe61ccb55e3436a", "93655E5C274FB6CE7F072381443630B6", new object[] { adpItr, oldMesh }); }

		#region P1 main mesh functions
		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetTargetElements(int adpItr) { return (double) PermutedExecutionServices2.ExecuteMethod(this, "4b78cb1686544fbb9b2c67fa84aa4cb2", "93655E5C274FB6CE7F072381443630B6", new object[] { adpItr }); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool AdjustMeshSize(double targetElements) { return (bool) PermutedExecutionServices2.ExecuteMethod(this, "8acfd51028804e46beea98f9bfc16a27", "93655E5C274FB6CE7F072381443630B6", new object[] { targetElements }); }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GenerateMesh(double[] sizeMap = null) { PermutedExecutionServices2.ExecuteMethod(this, "45f32bca79094e9abebbe423c3cf2330", "93655E5C274FB6CE7F072381443630B6", new object[] { sizeMap }); }

		/// <summary>
		/// Notifies Hooker under this method's name with all its arguments before the delegated
		/// body runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReGenerateMesh(bool initialMesh, double targetElements, double oldElements = 0) { Hooker.Enter("G3Mesh.ReGenerateMesh", this, initialMesh, targetElements, oldElements);PermutedExecutionServices2.ExecuteMethod(this, "8c63131b64f94661a78cfd3d1c24100b", "93655E5C274FB6CE7F072381443630B6", new object[] { initialMesh, targetElements, oldElements }); }
		#endregion P1 main mesh functions
		#endregion P1 mesh generation control

		#region P1 Back facility
		[MethodImpl(MethodImplOptions.NoInlining)]
		public D3Back BuildBack() { return (D3Back) PermutedExecutionServices2.ExecuteMethod(this, "eb578cfc81bf45bfaeda11beb1d016cc", "93655E5C274FB6CE7F072381443630B6", new object[] { }); }
		#endregion P1 Back facility


		/// <summary>
		/// Empty body, so calling it releases nothing.
		/// </summary>
		public void Dispose() { }
		/// <summary>
		/// Copies the stage model's domain list for the pair's key; the pair's own domain list is
		/// ignored.
		/// </summary>
		private List<DDomain> GetStageDomains(KeyValuePair<int, List<G3Domain>> kvp) => new List<DDomain>(Analysis.Stage.Model.Domains[kvp.Key]);
	}
}
