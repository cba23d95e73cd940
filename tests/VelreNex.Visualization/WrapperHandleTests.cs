/*
 * Checks that OCV3d_Viewer copies the handle value into its own block and clears NativeHandle on
 * Dispose.
 */
using VelreNex;
using Xunit;

namespace SolviVia.Tests.VelreNexVisualization
{
    public unsafe class WrapperHandleTests
    {
        [Fact]
        public void ViewerKeepsItsOwnCopyOfTheHandleUntilDisposed()
        {
            // A stack local: the wrapper must not keep its address.
            long item = 0x1234;
            var viewer = new OCV3d_Viewer(&item);

            Assert.True(viewer.NativeHandle != &item);
            Assert.Equal(0x1234, *(long*)viewer.NativeHandle);

            viewer.Dispose();
            Assert.True(viewer.NativeHandle == null);
        }
    }
}
