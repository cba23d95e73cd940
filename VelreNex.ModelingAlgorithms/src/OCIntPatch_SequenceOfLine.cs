/*
 * Wraps a native IntPatch_SequenceOfLine pointer in a managed type derived from
 * OCTCollection_BaseSequence. Unlike the sequence-node wrappers in this document, its constructors
 * store the given pointer itself, with no copy, after running the base OCDummy constructor. A
 * try/finally around the assignments calls Dispose(true) if they do not finish, and GetHandle
 * casts the stored pointer back to IntPatch_SequenceOfLine.
 */
#pragma warning disable 1591
namespace VelreNex
{
    public class OCIntPatch_SequenceOfLine : global::VelreNex.OCTCollection_BaseSequence
    {
        public unsafe OCIntPatch_SequenceOfLine(void* handle) : base((OCDummy)null)
        {
            var __initializing__ = false;
            try
            {
                NativeHandle = handle;
                _isOwner = true;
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
        
        /// <summary>
        /// The pointer is kept as passed; isOwner only sets _isOwner.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfLine(void* handle, bool isOwner) : base((OCDummy)null)
        {
            var __initializing__ = false;
            try
            {
                NativeHandle = handle; 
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
        
        /// <summary>
        /// Builds an empty wrapper whose NativeHandle is null, so GetHandle returns null.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfLine(OCDummy dummy) : base(dummy)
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
        public unsafe global::IntPatch_SequenceOfLine* GetHandle()
        {
            var __ret0 = (global::IntPatch_SequenceOfLine*) NativeHandle;
            return __ret0;
        }
    }
    
}
#pragma warning restore 1591
