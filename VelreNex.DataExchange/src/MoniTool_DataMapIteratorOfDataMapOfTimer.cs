/*
 * Wraps a native MoniTool_DataMapIteratorOfDataMapOfTimer pointer, extending the basic
 * map-iterator wrapper. The constructors place the given pointer straight into NativeHandle, with
 * no copy and no call to cwns or cwnp. Ownership is set to true, taken from the caller, or not
 * assigned by the OCDummy constructor, which stores null. GetHandle casts NativeHandle back to the
 * iterator type.
 */
namespace VelreNex
{
    // Managed wrapper for the native class MoniTool_DataMapIteratorOfDataMapOfTimer
    public class OCMoniTool_DataMapIteratorOfDataMapOfTimer : OCTCollection_BasicMapIterator
    {
        public unsafe OCMoniTool_DataMapIteratorOfDataMapOfTimer(void* handle)
            : base((OCDummy)null)
        {
            // If the body throws before this becomes true, the outer finally disposes the base
            // part.
            bool constructed = false;
            try
            {
                // No copy is taken, so the native iterator must remain valid for the wrapper's
                // lifetime of use.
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

        public unsafe OCMoniTool_DataMapIteratorOfDataMapOfTimer(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                NativeHandle = handle;
                // Differs from the one-argument form only here: ownership follows isOwner,
                // marshalled as one byte.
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

        public unsafe OCMoniTool_DataMapIteratorOfDataMapOfTimer(OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try
            {
                // Creates an empty wrapper and leaves _isOwner unassigned by this constructor.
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
        public unsafe global::MoniTool_DataMapIteratorOfDataMapOfTimer* GetHandle()
        {
            // Returns NativeHandle as stored, null for an OCDummy-built wrapper.
            global::MoniTool_DataMapIteratorOfDataMapOfTimer* __result0 = ((global::MoniTool_DataMapIteratorOfDataMapOfTimer*)(NativeHandle));
            return __result0;
        }
    }
}
