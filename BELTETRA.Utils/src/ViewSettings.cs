/*
 * Holds mutable camera state (eye, target, up direction, 2D center, zoom), with defaults set by
 * the constructor.
 */
using VelreNex;

namespace BELTETRA.Utils
{
	public class ViewSettings
	{
		public ViewSettings()
		{
			AtPoint = new VelreNex.OCgp_Pnt( 0, 0, 0);
			// The eye starts 100 units along Z from the origin target, with Y as the up direction.
			EyePoint = new VelreNex.OCgp_Pnt( 0, 0, 100);
			UpVector = new VelreNex.OCgp_Dir(0, 1, 0);

			Center = new VelreNex.OCgp_Pnt2d(0, 0);
			ZoomFactor = 1;
		}

		public OCgp_Pnt EyePoint;
		public OCgp_Pnt AtPoint;
		public OCgp_Dir UpVector;
		public OCgp_Pnt2d Center;
		public double ZoomFactor;
	}

}
