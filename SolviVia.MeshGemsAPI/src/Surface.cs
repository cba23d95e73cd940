namespace SolviVia_MeshGemsAPI
{
	/// <summary>Evaluates the surface at uv: point and first and second derivatives (null where not asked).</summary>
	public delegate int SurfaceHandler(double[] uv, ref double[] xyz, ref double[] du, ref double[] dv,
		ref double[] duu, ref double[] duv, ref double[] dvv, object userData);

	/// <summary>A CAD face given to the mesher by its parametric surface.</summary>
	public class Surface : MGBaseClass
	{
		public SurfaceHandler Handler { get; set; }

		internal unsafe meshgems_cad_face_t_* Face;
	}
}
