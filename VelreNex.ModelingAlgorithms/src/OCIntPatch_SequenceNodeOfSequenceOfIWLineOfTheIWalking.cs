/*
 * Wraps a native object for OCIntPatch_SequenceNodeOfSequenceOfIWLineOfTheIWalking, but does not
 * keep the caller's pointer. The two pointer-taking constructors call Module1.bzye(8UL) and, if it
 * returns non-null, copy the 8 bytes at handle into the result. They pass that result to
 * Module1.bzyc and store it as NativeHandle, which is what GetHandle returns. An inner try/finally
 * hands the block to Module1.___CxxCallUnwindDelDtor with Module1.akeo when those steps throw, and
 * an outer one calls Dispose(true) when setup never completes.
 */
#pragma warning disable 1591
namespace VelreNex
{
    public class OCIntPatch_SequenceNodeOfSequenceOfIWLineOfTheIWalking : global::VelreNex.OCTCollection_SeqNode
    {
        /// <summary>
        /// Sets _isOwner to true. Whenever Module1.bzye returns non-null, handle must point at 8
        /// readable bytes, because they are read as a long with no null check.
        /// </summary>
        public unsafe OCIntPatch_SequenceNodeOfSequenceOfIWLineOfTheIWalking(void* handle) : base((OCDummy)null)
        {
            var __initializing__ = false;
            try
            {
                global::Handle_IntPatch_SequenceNodeOfSequenceOfIWLineOfTheIWalking* __ret0;
                global::Handle_IntPatch_SequenceNodeOfSequenceOfIWLineOfTheIWalking* __ret1;
                // The 8UL matches the single 8-byte long written into the result below.
                var __native__ = Module1.bzye(8UL);
                var __flag__ = false;
                try
                {
                    // When the result is null, nothing is copied and __ret0 becomes null.
                    // NativeHandle then ends up null while _isOwner is still set to true.
                    if ((void*)__native__ != default(void*))
                    {
                        *(long*) __native__ = *(long*) handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*) __native__);
                        __ret0 = (global::Handle_IntPatch_SequenceNodeOfSequenceOfIWLineOfTheIWalking*) __native__;
                    }
                    else
                    {
                        __ret0 = null;
                    }
                    __ret1 = __ret0;
                    __flag__ = true;
                }
                finally
                {
                    // __flag__ is set only after every step above succeeded, so this cleanup runs
                    // only when the copy or the Module1.bzyc call threw. The exception still
                    // leaves the constructor afterward.
                    if (!__flag__)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*) __native__);
                    }
                }
                NativeHandle = (void*) __ret1;
                _isOwner = true;
                __initializing__ = true;
            }
            finally
            {
                // Reached with __initializing__ false when anything above threw, including after
                // the inner cleanup. In that case Dispose(true) also runs before the exception
                // leaves the constructor.
                if (!__initializing__)
                {
                    this.Dispose(true); 
                }
            }
        }
        
        /// <summary>
        /// Repeats the one-argument steps; only the final ownership flag comes from isOwner, so the
        /// copy is made regardless of its value.
        /// </summary>
        public unsafe OCIntPatch_SequenceNodeOfSequenceOfIWLineOfTheIWalking(void* handle, bool isOwner) : base((OCDummy)null)
        {
            var __initializing__ = false;
            try
            {
                global::Handle_IntPatch_SequenceNodeOfSequenceOfIWLineOfTheIWalking* __ret0;
                global::Handle_IntPatch_SequenceNodeOfSequenceOfIWLineOfTheIWalking* __ret1;
                var __native__ = Module1.bzye(8UL);
                var __flag__ = false;
                try
                {
                    if ((void*)__native__ != default(void*))
                    {
                        *(long*) __native__ = *(long*) handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*) __native__);
                        __ret0 = (global::Handle_IntPatch_SequenceNodeOfSequenceOfIWLineOfTheIWalking*) __native__;
                    }
                    else
                    {
                        __ret0 = null;
                    }
                    __ret1 = __ret0;
                    __flag__ = true;
                }
                finally
                {
                    if (!__flag__)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*) __native__);
                    }
                }
                NativeHandle = (void*) __ret1; 
                _isOwner = isOwner; 
                __initializing__ = true;
            }
            finally
            {
                if (!__initializing__)
                {
                    this.Dispose(true); 
                }
            }
        }
        
        public unsafe OCIntPatch_SequenceNodeOfSequenceOfIWLineOfTheIWalking(OCDummy dummy) : base(dummy)
        {
            var __initializing__ = false;
            try
            {
                NativeHandle = (void*)0;  
                __initializing__ = true;
            }
            finally
            {
                if (!__initializing__)
                {
                    this.Dispose(true); 
                }
            }
        }

        /// Return original handle
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_IntPatch_SequenceNodeOfSequenceOfIWLineOfTheIWalking* GetHandle()
        {
            // Returns the block built in the constructor, not the pointer originally passed in. It
            // is null for the OCDummy form or when Module1.bzye returned null.
            var __ret0 = (global::Handle_IntPatch_SequenceNodeOfSequenceOfIWLineOfTheIWalking*) NativeHandle;
            return __ret0;
        }
    }
    
}
#pragma warning restore 1591
