/*
 * Adds a signed angle between directions, with theVRef deciding the sign.
 */
namespace VelreNex
{
    public partial class OCgp_Dir
    {
        public unsafe double AngleWithRef(OCgp_Dir theOther, OCgp_Dir theVRef)
        {
            return Module1.gp_Dir__AngleWithRef(GetHandle(), theOther.GetHandle(), theVRef.GetHandle());
        }
    }
}
