/*
 * Wraps a native Interface_NodeOfReaderLib handle for managed callers. Each pointer constructor
 * reads 8 bytes from the given address and writes them into a fresh 8-byte block from cwns. It
 * passes the block to cwnp and keeps the block as NativeHandle, with ownership either fixed to
 * true or supplied by the caller. The OCDummy path produces a wrapper with a null NativeHandle.
 * GetHandle only reinterprets NativeHandle as the handle pointer type, and any constructor that
 * fails disposes its base part.
 */
namespace VelreNex
{
    // Managed wrapper for the native class Interface_NodeOfReaderLib
    public class OCInterface_NodeOfReaderLib : OCMMgt_TShared
    {
        public unsafe OCInterface_NodeOfReaderLib(void* handle)
            : base((OCDummy)null)
        {
            // Becomes true only as the last step of the body; the outer finally reads it to decide
            // whether to clean up.
            bool constructed = false;
            try
            {
                // Gets a separate 8-byte block, so the wrapper does not depend on the caller's
                // handle storage after construction.
                global::Handle_Interface_NodeOfReaderLib* __ptr0 = (global::Handle_Interface_NodeOfReaderLib*)global::Module1.cwns(8UL);
                bool copied = false;
                global::Handle_Interface_NodeOfReaderLib* __result0;
                try
                {
                    // A null block skips the copy and leaves __result0 null, so the wrapper is
                    // built with no native handle.
                    if (__ptr0 != null)
                    {
                        *(long*)__ptr0 = *(long*)handle;
                        // Runs after the value is copied into the block, so cwnp works on the
                        // wrapper's own copy rather than on handle.
                        global::Module1.cwnp((global::Handle_Standard_Transient*)__ptr0);
                        __result0 = __ptr0;
                    }
                    else
                    {
                        __result0 = null;
                    }
                    // If cwnp throws before this point, copied stays false and the finally passes
                    // __ptr0 with avnj to ___CxxCallUnwindDelDtor.
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)__ptr0);
                    }
                }
                // Example: for a handle whose first 8 bytes hold H, NativeHandle points to a new
                // block holding H, distinct from handle.
                NativeHandle = __result0;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Reached only on an exception, so a half-built wrapper still goes through the
                    // base class's disposal.
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same construction as the one-argument form, except that _isOwner comes from isOwner,
        /// marshalled as a single byte.
        /// </summary>
        public unsafe OCInterface_NodeOfReaderLib(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                global::Handle_Interface_NodeOfReaderLib* __ptr0 = (global::Handle_Interface_NodeOfReaderLib*)global::Module1.cwns(8UL);
                bool copied = false;
                global::Handle_Interface_NodeOfReaderLib* __result0;
                try
                {
                    if (__ptr0 != null)
                    {
                        *(long*)__ptr0 = *(long*)handle;
                        global::Module1.cwnp((global::Handle_Standard_Transient*)__ptr0);
                        __result0 = __ptr0;
                    }
                    else
                    {
                        __result0 = null;
                    }
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)__ptr0);
                    }
                }
                NativeHandle = __result0;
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

        public unsafe OCInterface_NodeOfReaderLib(OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try
            {
                // Leaves the wrapper empty without touching cwns or cwnp; _isOwner is not assigned
                // here.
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
        public unsafe global::Handle_Interface_NodeOfReaderLib* GetHandle()
        {
            // No check is made, so callers get null whenever construction produced no block.
            global::Handle_Interface_NodeOfReaderLib* __result0 = ((global::Handle_Interface_NodeOfReaderLib*)(NativeHandle));
            return __result0;
        }
    }
}
