/*
 * Gives OCIntPatch_SequenceNodeOfSequenceOfLine, an OCTCollection_SeqNode subtype, its own native
 * pointer built from the caller's rather than the caller's pointer itself. The pointer-taking
 * constructors get a pointer from Module1.bzye(8UL), copy one long from handle into it when it is
 * non-null, and call Module1.bzyc on it before storing it as NativeHandle. An inner try/finally
 * passes it with Module1.akeo to Module1.___CxxCallUnwindDelDtor if that sequence throws. The
 * outer try/finally then calls Dispose(true), and GetHandle returns the stored pointer typed as
 * Handle_IntPatch_SequenceNodeOfSequenceOfLine.
 */
#pragma warning disable 1591
namespace VelreNex
{
    public class OCIntPatch_SequenceNodeOfSequenceOfLine : global::VelreNex.OCTCollection_SeqNode
    {
        /// <summary>
        /// Ownership is set to true here. The handle is dereferenced without a check whenever
        /// Module1.bzye gives non-null, so it must not be null.
        /// </summary>
        public unsafe OCIntPatch_SequenceNodeOfSequenceOfLine(void* handle) : base((OCDummy)null)
        {
            var __initializing__ = false;
            try
            {
                global::Handle_IntPatch_SequenceNodeOfSequenceOfLine* __ret0;
                global::Handle_IntPatch_SequenceNodeOfSequenceOfLine* __ret1;
                // The size of 8 is exactly the long copied into it a few lines down.
                var __native__ = Module1.bzye(8UL);
                var __flag__ = false;
                try
                {
                    // A null result skips the copy and the Module1.bzyc call, so __ret0 is null
                    // and the wrapper ends with a null NativeHandle.
                    if ((void*)__native__ != default(void*))
                    {
                        *(long*) __native__ = *(long*) handle;
                        // Called with the long from handle already written into the block.
                        global::Module1.bzyc((global::Handle_Standard_Transient*) __native__);
                        __ret0 = (global::Handle_IntPatch_SequenceNodeOfSequenceOfLine*) __native__;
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
                    // __flag__ only turns true after the copy and the Module1.bzyc call both
                    // returned, so this branch is taken only when one of them threw. The exception
                    // is not caught and continues outward.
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
                // This runs after the inner finally when setup threw, so both cleanups happen in
                // that order before the exception propagates.
                if (!__initializing__)
                {
                    this.Dispose(true); 
                }
            }
        }
        
        /// <summary>
        /// Same building steps as above, with isOwner stored in place of true.
        /// </summary>
        public unsafe OCIntPatch_SequenceNodeOfSequenceOfLine(void* handle, bool isOwner) : base((OCDummy)null)
        {
            var __initializing__ = false;
            try
            {
                global::Handle_IntPatch_SequenceNodeOfSequenceOfLine* __ret0;
                global::Handle_IntPatch_SequenceNodeOfSequenceOfLine* __ret1;
                var __native__ = Module1.bzye(8UL);
                var __flag__ = false;
                try
                {
                    if ((void*)__native__ != default(void*))
                    {
                        *(long*) __native__ = *(long*) handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*) __native__);
                        __ret0 = (global::Handle_IntPatch_SequenceNodeOfSequenceOfLine*) __native__;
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
        
        public unsafe OCIntPatch_SequenceNodeOfSequenceOfLine(OCDummy dummy) : base(dummy)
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
        public unsafe global::Handle_IntPatch_SequenceNodeOfSequenceOfLine* GetHandle()
        {
            // Returns the block built by the constructor, which is null after the OCDummy
            // constructor or a null Module1.bzye result.
            var __ret0 = (global::Handle_IntPatch_SequenceNodeOfSequenceOfLine*) NativeHandle;
            return __ret0;
        }
    }
    
}
#pragma warning restore 1591
