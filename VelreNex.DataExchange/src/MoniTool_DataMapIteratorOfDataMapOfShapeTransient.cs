/*
 * Wraps a native MoniTool_DataMapIteratorOfDataMapOfShapeTransient pointer on top of the basic
 * map-iterator wrapper. Unlike handle-based wrappers, the constructors store the given pointer
 * directly in NativeHandle with no copy and no cwns or cwnp call. Ownership is set to true, taken
 * from the caller, or left unset by the OCDummy constructor, which stores null. GetHandle casts
 * NativeHandle to the iterator type.
 */
namespace VelreNex
{
    // Managed wrapper for the native class MoniTool_DataMapIteratorOfDataMapOfShapeTransient
    public class OCMoniTool_DataMapIteratorOfDataMapOfShapeTransient : OCTCollection_BasicMapIterator
    {
        public unsafe OCMoniTool_DataMapIteratorOfDataMapOfShapeTransient(void* handle)
            : base((OCDummy)null)
        {
            // The flag and outer finally let the constructor call base.Dispose(true) if the body
            // does not complete.
            bool constructed = false;
            try
            {
                // The caller's pointer is kept as is, so the native iterator must stay valid while
                // the wrapper uses it.
                NativeHandle = handle;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCMoniTool_DataMapIteratorOfDataMapOfShapeTransient(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                NativeHandle = handle;
                // Only this assignment differs from the constructor above: ownership comes from
                // the one-byte marshalled isOwner.
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCMoniTool_DataMapIteratorOfDataMapOfShapeTransient(OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try
            {
                // Makes an empty wrapper; _isOwner is not assigned here.
                NativeHandle = null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::MoniTool_DataMapIteratorOfDataMapOfShapeTransient* GetHandle()
        {
            // Returns the stored pointer unchanged, null after the OCDummy constructor.
            global::MoniTool_DataMapIteratorOfDataMapOfShapeTransient* __result0 = ((global::MoniTool_DataMapIteratorOfDataMapOfShapeTransient*)(NativeHandle));
            return __result0;
        }
    }
}
