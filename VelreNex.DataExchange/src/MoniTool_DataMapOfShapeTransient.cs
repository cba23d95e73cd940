/*
 * Wraps a native MoniTool_DataMapOfShapeTransient pointer, extending the basic map wrapper. The
 * constructors store the given pointer directly in NativeHandle without copying it, and ownership
 * is true, caller-supplied, or not set by the OCDummy constructor, which stores null. GetHandle
 * reinterprets NativeHandle as the map type.
 */
namespace VelreNex
{
    // Managed wrapper for the native class MoniTool_DataMapOfShapeTransient
    public class OCMoniTool_DataMapOfShapeTransient : OCTCollection_BasicMap
    {
        public unsafe OCMoniTool_DataMapOfShapeTransient(void* handle)
            : base((OCDummy)null)
        {
            // Read by the outer finally; base.Dispose(true) runs only if this is still false.
            bool constructed = false;
            try
            {
                // The pointer is kept as passed, so the native map must outlive this wrapper's use
                // of it.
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

        public unsafe OCMoniTool_DataMapOfShapeTransient(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                NativeHandle = handle;
                // Only this line differs from the constructor above: ownership follows the
                // one-byte marshalled isOwner.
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

        public unsafe OCMoniTool_DataMapOfShapeTransient(OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try
            {
                // Produces an empty wrapper; this constructor does not assign _isOwner.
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
        public unsafe global::MoniTool_DataMapOfShapeTransient* GetHandle()
        {
            // Gives back the stored pointer unchanged, null after the OCDummy constructor.
            global::MoniTool_DataMapOfShapeTransient* __result0 = ((global::MoniTool_DataMapOfShapeTransient*)(NativeHandle));
            return __result0;
        }
    }
}
