using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// Wrapper of a native gp_Pnt2d value, held by pointer. Only what the callers use so far.
    /// </summary>
    public unsafe partial class OCgp_Pnt2d
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
    }
}
