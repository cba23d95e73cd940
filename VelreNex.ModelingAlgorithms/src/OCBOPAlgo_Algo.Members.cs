/*
 * Forwards the error-status query and the parallel-run flag to the native algorithm through
 * NativeHandle, and adds no state of its own.
 */
namespace VelreNex
{
    partial class OCBOPAlgo_Algo
    {
        public unsafe int ErrorStatus()
        {
            return Module1.BOPAlgo_Algo__ErrorStatus(NativeHandle);
        }

        public unsafe void SetRunParallel(bool theFlag)
        {
            Module1.BOPAlgo_Algo__SetRunParallel(NativeHandle, theFlag);
        }
    }
}
