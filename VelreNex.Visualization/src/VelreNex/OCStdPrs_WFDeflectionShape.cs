using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    // Draws the edges of faces contained in a Shape and the triangles of  the
    // faces considering the deflection    . This   package   can  be  used  in
    // generating three dimensional views of shapes. The default deflection is  used.
    /// </summary>
    public unsafe class OCStdPrs_WFDeflectionShape : OCPrs3d_Root
    {
        /// <summary>
        /// Stores the caller's pointer unchanged and always owns it. No copy or extra reference is
        /// made.
        /// </summary>
        public unsafe OCStdPrs_WFDeflectionShape(void* handle)
        : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = true;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }        
        
        /// <summary>
        /// Stores the pointer unchanged; `isOwner` decides whether this wrapper is responsible for
        /// it.
        /// </summary>
        public unsafe OCStdPrs_WFDeflectionShape(void* handle, bool isOwner)
        : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }        

        /// <summary>
        /// Attaches no native object; NativeHandle stays null.
        /// </summary>
        public unsafe OCStdPrs_WFDeflectionShape(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StdPrs_WFDeflectionShape* GetHandle()
        {
            // Unchecked cast that returns null when no native object is attached.
            StdPrs_WFDeflectionShape* _returnValue = (StdPrs_WFDeflectionShape*)NativeHandle;
            return _returnValue;
        }
    }
}
