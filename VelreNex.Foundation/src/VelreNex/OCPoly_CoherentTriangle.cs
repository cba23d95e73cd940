using System;

namespace VelreNex
{   
    public partial class OCPoly_CoherentTriangle : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe void* NativeHandle;
            protected bool _isOwner;
            /// <summary>
            /// Keeps the raw pointer, with no copy, and marks this wrapper as its owner.
            /// </summary>
            public unsafe OCPoly_CoherentTriangle(void* handle)
            {
                NativeHandle = handle;
                _isOwner = true;
            }

            /// <summary>
            /// Stores the pointer without copying it; isOwner controls whether this wrapper is the
            /// owner.
            /// </summary>
            public unsafe OCPoly_CoherentTriangle(void* handle, bool isOwner)
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }

            public unsafe OCPoly_CoherentTriangle(OCDummy dummy)
            {
                NativeHandle = null;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe Poly_CoherentTriangle* GetHandle()
            {
                Poly_CoherentTriangle* tmp = (Poly_CoherentTriangle*)NativeHandle;
                return tmp;
            }
            #region IDisposable Members
            /// <summary>
            /// The finalizer path runs the same cleanup as Dispose, so an undisposed wrapper still
            /// releases native memory.
            /// </summary>
            ~OCPoly_CoherentTriangle() { Dispose(false); } 

            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                    __OCCleanUp__();
                }
                else
                {
                    __OCCleanUp__();
                }
            }

            public void Dispose()
            {
                Dispose(true);
                // Keeps the finalizer from repeating cleanup once Dispose has run.
                GC.SuppressFinalize(this);
            }

            #endregion

        }
}
