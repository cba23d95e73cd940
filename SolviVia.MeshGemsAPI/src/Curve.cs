namespace SolviVia_MeshGemsAPI
{
	/// <summary>Evaluates a p-curve at t: uv point and first and second derivatives (null where not asked).</summary>
	public delegate int CurveHandler(double t, ref double[] uv, ref double[] dt, ref double[] dtt, object userData);

	/// <summary>Evaluates a 3-D curve at t: the point.</summary>
	public delegate int Curve3dHandler(double t, ref double[] xyz, object userData);

	/// <summary>Evaluates a 3-D curve at t: point and first and second derivatives (null where not asked).</summary>
	public delegate int Curve3d2Handler(double t, ref double[] xyz, ref double[] dt, ref double[] dtt, object userData);

	/// <summary>
	/// A CAD edge: on a face (an edge, by its p-curve) or free in space (a wire, by its 3-D curve).
	/// </summary>
	public class Curve : MGBaseClass
	{
		public CurveHandler CurveHandler { get; set; }

		public Curve3dHandler Curve3dHandler { get; set; }

		public Curve3d2Handler Curve3d2Handler { get; set; }

		internal unsafe meshgems_cad_edge_t_* Edge;

		internal unsafe meshgems_cad_wire_t_* Wire;
	}
}
