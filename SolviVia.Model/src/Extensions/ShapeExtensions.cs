using VelreNex;
using SolviVia.Model.Geometry;

namespace SolviVia.Model.Extensions
{
	/// <summary>
	/// The shape extensions
	/// </summary>
	public static class ShapeExtensions
	{
		/// <summary>
		/// Extension to cast an OC shape to an Shape object
		/// </summary>
		/// <param name="me"></param>
		/// <param name="stage"></param>
		/// <returns></returns>
		public static Shape ToShape(this OCTopoDS_Shape me, Stage stage)
		{
			// A new Shape is built on every call, so two calls on the same topology give two
			// distinct objects.
			return new Shape(me, stage);
		}
	}
}
