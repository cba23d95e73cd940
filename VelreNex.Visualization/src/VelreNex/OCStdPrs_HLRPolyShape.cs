using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    // This package provide visualisation   tools  to  build  Prs3d_Presentations  of
    // BRep_TShape  and  TopoDS_Shape  to  display this shapes be hide line removal.
    // 
    // To work with hide  line removal , you need one  call to HLRBRep_PolyAlgo  to
    // compute all hidden and visible points for the Shape.
    /// </summary>
    public unsafe class OCStdPrs_HLRPolyShape : OCPrs3d_Root
    {
        /// <summary>
        /// Stores the caller's pointer unchanged and always takes ownership of it. No copy or
        /// reference count change is made.
        /// </summary>
        public unsafe OCStdPrs_HLRPolyShape(void* handle)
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
        /// Stores the pointer unchanged; `isOwner` controls whether this wrapper is responsible for
        /// it.
        /// </summary>
        public unsafe OCStdPrs_HLRPolyShape(void* handle, bool isOwner)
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
        public unsafe OCStdPrs_HLRPolyShape(OCDummy dummy) : base(dummy)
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
        public unsafe StdPrs_HLRPolyShape* GetHandle()
        {
            // Unchecked cast of the stored pointer, which is null for OCDummy-built wrappers.
            StdPrs_HLRPolyShape* _returnValue = (StdPrs_HLRPolyShape*)NativeHandle;
            return _returnValue;
        }
    }
}
