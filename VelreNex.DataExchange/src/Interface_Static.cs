/*
 * Wraps a native Interface_Static handle, extending the TypedValue wrapper. Each pointer
 * constructor copies the 8 bytes at handle into a new 8-byte block from cwns. It calls cwnp on
 * that block and keeps the block in NativeHandle, with ownership set to true or supplied by the
 * caller. The OCDummy constructor produces a wrapper whose NativeHandle is null. GetHandle casts
 * NativeHandle to the handle type, and a constructor that throws disposes its base part first.
 */
namespace VelreNex
{
    // Managed wrapper for the native class Interface_Static
    public partial class OCInterface_Static : OCInterface_TypedValue
    {
        public unsafe OCInterface_Static(void* handle)
            : base((OCDummy)null)
        {
            // Set to true only after NativeHandle and _isOwner are assigned, so a throw anywhere
            // earlier triggers cleanup in the outer finally.
            bool constructed = false;
            try
            {
                // Requests 8 bytes, the width of the long copied from handle below.
                global::Handle_Interface_Static* __ptr0 = (global::Handle_Interface_Static*)global::Module1.cwns(8UL);
                bool copied = false;
                global::Handle_Interface_Static* __result0;
                try
                {
                    // A null block leaves __result0 null with no copy and no cwnp call; otherwise
                    // handle must point to 8 readable bytes.
                    if (__ptr0 != null)
                    {
                        *(long*)__ptr0 = *(long*)handle;
                        // Runs on the wrapper's own copy, after the value has been written into
                        // the block.
                        global::Module1.cwnp((global::Handle_Standard_Transient*)__ptr0);
                        __result0 = __ptr0;
                    }
                    else
                    {
                        __result0 = null;
                    }
                    // If cwnp throws before this, the finally passes __ptr0 and avnj to
                    // ___CxxCallUnwindDelDtor.
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)__ptr0);
                    }
                }
                // Example: for handle pointing at a long S, NativeHandle ends up pointing at a new
                // block containing S.
                NativeHandle = __result0;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Only on an exception path, so the base part is disposed before the exception
                    // propagates.
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Identical to the constructor above except that _isOwner takes isOwner, marshalled as one
        /// byte.
        /// </summary>
        public unsafe OCInterface_Static(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                global::Handle_Interface_Static* __ptr0 = (global::Handle_Interface_Static*)global::Module1.cwns(8UL);
                bool copied = false;
                global::Handle_Interface_Static* __result0;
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

        public unsafe OCInterface_Static(OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try
            {
                // No block is obtained, and _isOwner is not set by this constructor.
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
        public unsafe global::Handle_Interface_Static* GetHandle()
        {
            // Returns null for OCDummy-built wrappers or when cwns returned null.
            global::Handle_Interface_Static* __result0 = ((global::Handle_Interface_Static*)(NativeHandle));
            return __result0;
        }
    }
}
