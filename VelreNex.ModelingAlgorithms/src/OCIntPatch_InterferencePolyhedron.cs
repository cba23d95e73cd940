/*
 * Wraps a native IntPatch_InterferencePolyhedron pointer in a managed type derived from
 * OCIntf_Interference. The pointer-taking constructors first run the base constructor with a null
 * OCDummy and only then store the pointer and ownership flag. Each does this inside a try/finally
 * that calls Dispose(true) if the assignments do not complete, and GetHandle casts the stored
 * pointer back to the native type.
 */
#pragma warning disable 1591
namespace VelreNex
{
    public class OCIntPatch_InterferencePolyhedron : global::VelreNex.OCIntf_Interference
    {
        /// <summary>
        /// The handle is not checked, so a null pointer is stored as is and GetHandle then returns
        /// null.
        /// </summary>
        public unsafe OCIntPatch_InterferencePolyhedron(void* handle) : base((OCDummy)null)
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
        /// isOwner is stored unchanged and affects nothing else in this constructor.
        /// </summary>
        public unsafe OCIntPatch_InterferencePolyhedron(void* handle, bool isOwner) : base((OCDummy)null)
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
        /// Passes the dummy on to the base and leaves _isOwner as the base left it.
        /// </summary>
        public unsafe OCIntPatch_InterferencePolyhedron(OCDummy dummy) : base(dummy)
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
        public unsafe global::IntPatch_InterferencePolyhedron* GetHandle()
        {
            var __ret0 = (global::IntPatch_InterferencePolyhedron*) NativeHandle;
            return __ret0;
        }
    }
    
}
#pragma warning restore 1591
