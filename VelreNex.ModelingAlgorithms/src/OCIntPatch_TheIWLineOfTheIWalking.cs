/*
 * Wraps a native object for OCIntPatch_TheIWLineOfTheIWalking, an OCMMgt_TShared subtype, by
 * building a separate 8-byte native block from the pointer it receives. The pointer-taking
 * constructors call Module1.bzye(8UL), copy the long at handle into a non-null result, call
 * Module1.bzyc on it, and keep it as NativeHandle. If that copy sequence throws, an inner finally
 * calls Module1.___CxxCallUnwindDelDtor with Module1.akeo and the block, and an outer finally
 * calls Dispose(true). GetHandle returns the block typed as
 * Handle_IntPatch_TheIWLineOfTheIWalking.
 */
#pragma warning disable 1591
namespace VelreNex
{
    public class OCIntPatch_TheIWLineOfTheIWalking : global::VelreNex.OCMMgt_TShared
    {
        /// <summary>
        /// Ownership is set to true. The handle is read as a long without a null check whenever
        /// Module1.bzye returns non-null, so a null handle cannot be passed then.
        /// </summary>
        public unsafe OCIntPatch_TheIWLineOfTheIWalking(void* handle) : base((OCDummy)null)
        {
            var __initializing__ = false;
            try
            {
                global::Handle_IntPatch_TheIWLineOfTheIWalking* __ret0;
                global::Handle_IntPatch_TheIWLineOfTheIWalking* __ret1;
                // The requested 8 bytes hold exactly the one long copied into the result below.
                var __native__ = Module1.bzye(8UL);
                var __flag__ = false;
                try
                {
                    // With a null result, the copy and Module1.bzyc are skipped and __ret0 is
                    // null. The object then keeps a null NativeHandle but _isOwner true.
                    if ((void*)__native__ != default(void*))
                    {
                        *(long*) __native__ = *(long*) handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*) __native__);
                        __ret0 = (global::Handle_IntPatch_TheIWLineOfTheIWalking*) __native__;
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
                    // True only when the copy or Module1.bzyc threw, since __flag__ is assigned
                    // last. The exception continues outward after this call.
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
                // When setup failed, this runs after the inner cleanup, so Dispose(true) follows
                // it before the exception leaves.
                if (!__initializing__)
                {
                    this.Dispose(true); 
                }
            }
        }
        
        /// <summary>
        /// Identical steps to the one-argument form; the copy happens whatever isOwner is, and only
        /// _isOwner differs.
        /// </summary>
        public unsafe OCIntPatch_TheIWLineOfTheIWalking(void* handle, bool isOwner) : base((OCDummy)null)
        {
            var __initializing__ = false;
            try
            {
                global::Handle_IntPatch_TheIWLineOfTheIWalking* __ret0;
                global::Handle_IntPatch_TheIWLineOfTheIWalking* __ret1;
                var __native__ = Module1.bzye(8UL);
                var __flag__ = false;
                try
                {
                    if ((void*)__native__ != default(void*))
                    {
                        *(long*) __native__ = *(long*) handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*) __native__);
                        __ret0 = (global::Handle_IntPatch_TheIWLineOfTheIWalking*) __native__;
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
        
        public unsafe OCIntPatch_TheIWLineOfTheIWalking(OCDummy dummy) : base(dummy)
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
        public unsafe global::Handle_IntPatch_TheIWLineOfTheIWalking* GetHandle()
        {
            // Gives back the constructor's block, not the original handle argument. It is null
            // after the OCDummy form or a null Module1.bzye result.
            var __ret0 = (global::Handle_IntPatch_TheIWLineOfTheIWalking*) NativeHandle;
            return __ret0;
        }
    }
    
}
#pragma warning restore 1591
