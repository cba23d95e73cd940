/*
 * Wraps a native StdPrs_WFRestrictedFace pointer as an OCPrs3d_Root subclass. Each of the three
 * constructors sets NativeHandle inside a try block. Its finally disposes the base part whenever
 * the body did not reach initialized = true, so a half-built wrapper releases what the base had
 * set up.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
    // StdPrs_WFRestrictedFace
    public class OCStdPrs_WFRestrictedFace : OCPrs3d_Root
    {
        public unsafe OCStdPrs_WFRestrictedFace(void* handle)
            : base((VelreNex.OCDummy)null)
        {
            // initialized is the only signal the finally block reads. It must stay the last step,
            // so that any earlier exception triggers base.Dispose(true).
            var initialized = false;
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        public unsafe OCStdPrs_WFRestrictedFace(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((VelreNex.OCDummy)null)
        {
            var initialized = false;
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        public unsafe OCStdPrs_WFRestrictedFace(VelreNex.OCDummy dummy)
            : base(dummy)
        {
            var initialized = false;
            try
            {
                // The dummy path passes its argument to the base and stores a null pointer instead
                // of a native address.
                NativeHandle = null;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::StdPrs_WFRestrictedFace* GetHandle()
        {
            global::StdPrs_WFRestrictedFace* ptr = (global::StdPrs_WFRestrictedFace*)NativeHandle;
            return ptr;
        }

    }
}
