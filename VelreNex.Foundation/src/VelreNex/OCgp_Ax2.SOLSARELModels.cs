/*
 * Adds a read of this system's main axis, returned as a new owned axis wrapper.
 */
namespace VelreNex
{
    public partial class OCgp_Ax2
    {
        public unsafe OCgp_Ax1 Axis()
        {
            gp_Ax1* result = (gp_Ax1*) Module1.aerq((ulong) sizeof(gp_Ax1));
            Module1.gp_Ax2__Axis(GetHandle(), result);
            return new OCgp_Ax1(result, true);
        }
    }
}
