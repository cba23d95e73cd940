/*
 * Adds getting and setting of the native process's trace level, passing the int through unchanged
 * in both directions.
 */
namespace VelreNex
{
    public partial class OCTransfer_ProcessForTransient
    {
        public unsafe int TraceLevel()
        {
            return Module1.Transfer_ProcessForTransient__TraceLevel(GetHandle());
        }

        public unsafe void SetTraceLevel(int tracelev)
        {
            Module1.Transfer_ProcessForTransient__SetTraceLevel(GetHandle(), tracelev);
        }
    }
}
