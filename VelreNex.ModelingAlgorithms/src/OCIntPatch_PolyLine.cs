/*
 * Wraps a native IntPatch_PolyLine pointer, with OCIntPatch_Polygo as its direct base. Each
 * constructor first runs a base OCDummy constructor, which for OCIntPatch_Polygo sets NativeHandle
 * to null. It then sets NativeHandle and _isOwner itself inside a try/finally that calls
 * Dispose(true) when the assignments fail to finish. GetHandle casts NativeHandle to
 * IntPatch_PolyLine without any check.
 */
#pragma warning disable 1591
namespace VelreNex
{
    public class OCIntPatch_PolyLine : global::VelreNex.OCIntPatch_Polygo
    {
        public unsafe OCIntPatch_PolyLine(void* handle) : base((OCDummy)null)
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
        /// The pointer is stored the same way whatever isOwner is; with false, the wrapper only
        /// records that it does not own the pointer.
        /// </summary>
        public unsafe OCIntPatch_PolyLine(void* handle, bool isOwner) : base((OCDummy)null)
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
        
        public unsafe OCIntPatch_PolyLine(OCDummy dummy) : base(dummy)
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
        public unsafe global::IntPatch_PolyLine* GetHandle()
        {
            // Returns null for an instance built with the OCDummy constructor.
            var __ret0 = (global::IntPatch_PolyLine*) NativeHandle;
            return __ret0;
        }
    }
    
}
#pragma warning restore 1591
