/*
 * Wraps a native IntPatch_PolyArc pointer in a managed type that derives from OCIntf_Polygon2d by
 * way of OCIntPatch_Polygo. For new OCIntPatch_PolyArc(p), the base call goes to the
 * OCIntPatch_Polygo OCDummy constructor, which sets NativeHandle to null. Only then does this
 * constructor overwrite NativeHandle with p and set the owner flag, and GetHandle reads it back as
 * an IntPatch_PolyArc pointer.
 */
#pragma warning disable 1591
namespace VelreNex
{
    public class OCIntPatch_PolyArc : global::VelreNex.OCIntPatch_Polygo
    {
        public unsafe OCIntPatch_PolyArc(void* handle) : base((OCDummy)null)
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
                    // This is reached only if storing the fields threw, because __initializing__
                    // becomes true as the last step of the try.
                    this.Dispose(true); 
                }
            }
        }
        
        public unsafe OCIntPatch_PolyArc(void* handle, bool isOwner) : base((OCDummy)null)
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
        /// Forwards the dummy so the base chain runs its own OCDummy path before NativeHandle is
        /// cleared here.
        /// </summary>
        public unsafe OCIntPatch_PolyArc(OCDummy dummy) : base(dummy)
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
        public unsafe global::IntPatch_PolyArc* GetHandle()
        {
            var __ret0 = (global::IntPatch_PolyArc*) NativeHandle;
            return __ret0;
        }
    }
    
}
#pragma warning restore 1591
