/*
 * Checks that OCShapeBuild_ReShape keeps its own copy of the handle value and clears NativeHandle
 * on Dispose. Also checks that DumpOper throws NullReferenceException when given a shape built
 * around a null OCDummy.
 */
using System;
using VelreNex;
using Xunit;

namespace SolviVia.Tests.VelreNexModelingAlgorithms
{
    public unsafe class WrapperHandleTests
    {
        [Fact]
        public void HandleWrapperKeepsItsOwnSlotAndReleasesItOnDispose()
        {
            long* callerSlot = (long*)NativeMemory.Alloc(8);
            *callerSlot = 0x1234;

            var reshape = new OCShapeBuild_ReShape(callerSlot);
            // The caller's block is freed at once, so the wrapper can still read 0x1234 only from
            // its own copy.
            NativeMemory.Free(callerSlot);

            Assert.True(reshape.NativeHandle != (void*)callerSlot);
            Assert.Equal(0x1234, *(long*)reshape.NativeHandle);
            reshape.Dispose();
            Assert.True(reshape.NativeHandle == null);
        }

        [Fact]
        public void DumpOperRefusesAMissingShapeBeforeReachingTheKernel()
        {
            // The shape is built around a null OCDummy, which DumpOper must reject with
            // NullReferenceException.
            var shape = new OCTopoDS_Shape((OCDummy)null);

            Assert.Throws<NullReferenceException>(() =>
                OCBRepAlgoAPI.DumpOper("dump.txt", shape, null, shape, default(OCBOPAlgo_Operation), false));
        }
    }
}
