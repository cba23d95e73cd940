/*
 * Wraps a native Interface_SequenceNodeOfSequenceOfCheck handle on top of the sequence-node base
 * wrapper. Each pointer constructor duplicates the 8-byte value found at handle into a new 8-byte
 * block obtained from cwns. It then calls cwnp on that block and stores the block in NativeHandle,
 * marking the wrapper as owner or taking ownership from the caller. The OCDummy constructor stores
 * null instead. GetHandle returns NativeHandle cast to the handle type, and every constructor
 * disposes the base part if its body throws.
 */
namespace VelreNex
{
    // Managed wrapper for the native class Interface_SequenceNodeOfSequenceOfCheck
    public class OCInterface_SequenceNodeOfSequenceOfCheck : OCTCollection_SeqNode
    {
        public unsafe OCInterface_SequenceNodeOfSequenceOfCheck(void* handle)
            : base((OCDummy)null)
        {
            // Guards the outer finally: base.Dispose(true) runs only if this flag is still false
            // when the try block ends.
            bool constructed = false;
            try
            {
                // The 8 requested bytes match the one long copied from handle below.
                global::Handle_Interface_SequenceNodeOfSequenceOfCheck* __ptr0 = (global::Handle_Interface_SequenceNodeOfSequenceOfCheck*)global::Module1.cwns(8UL);
                bool copied = false;
                global::Handle_Interface_SequenceNodeOfSequenceOfCheck* __result0;
                try
                {
                    // With a null block nothing is copied and cwnp is not called, so NativeHandle
                    // is null; with a non-null block, handle must point to 8 readable bytes.
                    if (__ptr0 != null)
                    {
                        *(long*)__ptr0 = *(long*)handle;
                        // Called once the block holds the copied value, viewing it as a
                        // Handle_Standard_Transient*.
                        global::Module1.cwnp((global::Handle_Standard_Transient*)__ptr0);
                        __result0 = __ptr0;
                    }
                    else
                    {
                        __result0 = null;
                    }
                    // Set only after cwnp returns; an exception before this makes the finally hand
                    // __ptr0 and avnj to ___CxxCallUnwindDelDtor.
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)__ptr0);
                    }
                }
                // Example: handle pointing at a long N gives NativeHandle pointing at a new block
                // containing N, separate from the caller's memory.
                NativeHandle = __result0;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Runs only when the body threw, so the base class still sees a Dispose call
                    // for a wrapper that never finished.
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Mirrors the constructor above step for step, but _isOwner takes the caller's isOwner,
        /// marshalled as one byte.
        /// </summary>
        public unsafe OCInterface_SequenceNodeOfSequenceOfCheck(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                global::Handle_Interface_SequenceNodeOfSequenceOfCheck* __ptr0 = (global::Handle_Interface_SequenceNodeOfSequenceOfCheck*)global::Module1.cwns(8UL);
                bool copied = false;
                global::Handle_Interface_SequenceNodeOfSequenceOfCheck* __result0;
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

        public unsafe OCInterface_SequenceNodeOfSequenceOfCheck(OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try
            {
                // No native block is created here, and _isOwner is not assigned by this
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
        public unsafe global::Handle_Interface_SequenceNodeOfSequenceOfCheck* GetHandle()
        {
            // Returns null for an OCDummy-built wrapper or when cwns gave no block.
            global::Handle_Interface_SequenceNodeOfSequenceOfCheck* __result0 = ((global::Handle_Interface_SequenceNodeOfSequenceOfCheck*)(NativeHandle));
            return __result0;
        }
    }
}
