/*
 * Wraps a native Interface_SignLabel handle, deriving from the SignText wrapper. The two pointer
 * constructors copy the 8-byte value at handle into a new 8-byte block from cwns. They run cwnp on
 * that block and store it in NativeHandle, with ownership fixed to true or passed in. The OCDummy
 * constructor sets NativeHandle to null. GetHandle casts NativeHandle back to the handle type, and
 * each constructor calls base.Dispose(true) if it does not finish.
 */
namespace VelreNex
{
    // Managed wrapper for the native class Interface_SignLabel
    public class OCInterface_SignLabel : OCMoniTool_SignText
    {
        public unsafe OCInterface_SignLabel(void* handle)
            : base((OCDummy)null)
        {
            // The outer finally checks this flag; it is set only as the last statement of the try
            // body.
            bool constructed = false;
            try
            {
                // A dedicated 8-byte block, sized for the one long copied next, holds this
                // wrapper's copy of the handle.
                global::Handle_Interface_SignLabel* __ptr0 = (global::Handle_Interface_SignLabel*)global::Module1.cwns(8UL);
                bool copied = false;
                global::Handle_Interface_SignLabel* __result0;
                try
                {
                    // If cwns returned null, the copy and cwnp are skipped and the wrapper ends up
                    // with a null NativeHandle.
                    if (__ptr0 != null)
                    {
                        *(long*)__ptr0 = *(long*)handle;
                        // cwnp receives the block, already holding the copied value, viewed as a
                        // Handle_Standard_Transient*.
                        global::Module1.cwnp((global::Handle_Standard_Transient*)__ptr0);
                        __result0 = __ptr0;
                    }
                    else
                    {
                        __result0 = null;
                    }
                    // An exception from cwnp leaves this false, and the finally then passes __ptr0
                    // with avnj to ___CxxCallUnwindDelDtor.
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)__ptr0);
                    }
                }
                // Example: if handle points at a long L, NativeHandle now points at a fresh block
                // holding L, not at handle itself.
                NativeHandle = __result0;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Reached only through an exception, so a partly built wrapper still has its
                    // base part disposed.
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same sequence as above; only _isOwner differs, set from isOwner, which is marshalled as
        /// a one-byte value.
        /// </summary>
        public unsafe OCInterface_SignLabel(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                global::Handle_Interface_SignLabel* __ptr0 = (global::Handle_Interface_SignLabel*)global::Module1.cwns(8UL);
                bool copied = false;
                global::Handle_Interface_SignLabel* __result0;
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

        public unsafe OCInterface_SignLabel(OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try
            {
                // Builds an empty wrapper without calling cwns; _isOwner is left to the base
                // constructor.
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
        public unsafe global::Handle_Interface_SignLabel* GetHandle()
        {
            // Returns NativeHandle as is, null when construction produced no block.
            global::Handle_Interface_SignLabel* __result0 = ((global::Handle_Interface_SignLabel*)(NativeHandle));
            return __result0;
        }
    }
}
