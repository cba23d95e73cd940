/*
 * Checks that OCMMgt_TShared copies the handle value into its own block, which Dispose releases,
 * and that WraperException falls back to the failure's type name when there is no message.
 */
using VelreNex;
using Xunit;

namespace SolviVia.Tests.VelreNex
{
    public unsafe class HandleWrapperTests
    {
        [Fact]
        public void HandleWrapperCopiesTheHandleIntoItsOwnBlockAndReleasesItOnDispose()
        {
            long handle = 0x1234;

            // The pointer refers to a stack local, so the wrapper must copy the value rather than
            // keep the address.
            var wrapper = new OCMMgt_TShared(&handle);

            Assert.True(wrapper.NativeHandle != null);
            Assert.True(wrapper.NativeHandle != &handle);
            Assert.Equal(0x1234L, *(long*)wrapper.NativeHandle);
            wrapper.Dispose();
            Assert.True(wrapper.NativeHandle == null);
        }

        [Fact]
        public void FailureWithoutMessageIsReportedByItsTypeName()
        {
            var failure = new OCStandard_Failure(new OCDummy());

            // The failure carries no message, so Message must be the assembly-qualified name of
            // OCStandard_Failure.
            var ex = new WraperException(failure);

            Assert.Equal(typeof(OCStandard_Failure).AssemblyQualifiedName, ex.Message);
        }
    }
}
