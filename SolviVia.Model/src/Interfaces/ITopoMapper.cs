using VelreNex;

namespace SolviVia.Model.Interfaces
{
	/// <summary>
	/// Represent G3 named based topology mapper
	/// </summary>
	public interface ITopoMapper
	{
		/// <summary>
		/// Find the object id of given shape
		/// </summary>
		int FindID(OCTopoDS_Shape shape);

		/// <summary>
		/// Find OC topology by object ID
		/// </summary>
		T FindShape<T>(int key) where T : OCTopoDS_Shape;
	}
}
