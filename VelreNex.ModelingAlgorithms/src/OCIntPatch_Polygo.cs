/*
 * Wraps a native IntPatch_Polygo pointer in a type derived from OCIntf_Polygon2d, and is the
 * direct base of OCIntPatch_PolyArc and OCIntPatch_PolyLine. Its OCDummy constructor is the one
 * those subclasses reach first. It forwards the dummy to OCIntf_Polygon2d and sets NativeHandle to
 * null, after which the subclass constructor stores its own pointer.
 */
#pragma warning disable 1591
namespace VelreNex
{
    public class OCIntPatch_Polygo : global::VelreNex.OCIntf_Polygon2d
    {
        /// <summary>
        /// Goes through the base OCDummy path with null and then replaces the handle. The
        /// try/finally calls Dispose(true) only if that replacement does not complete.
        /// </summary>
        public unsafe OCIntPatch_Polygo(void* handle) : base((OCDummy)null)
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
        
        public unsafe OCIntPatch_Polygo(void* handle, bool isOwner) : base((OCDummy)null)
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
        
        public unsafe OCIntPatch_Polygo(OCDummy dummy) : base(dummy)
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
        public unsafe global::IntPatch_Polygo* GetHandle()
        {
            var __ret0 = (global::IntPatch_Polygo*) NativeHandle;
            return __ret0;
        }
    }
    
}
#pragma warning restore 1591
