using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// Wrapper of a native gp_XY value, held by pointer. Only what the callers use so far.
    /// </summary>
    public unsafe partial class OCgp_XY
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
    }
}
