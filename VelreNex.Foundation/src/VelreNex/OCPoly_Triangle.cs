/*
 * Holds a native Poly_Triangle pointer for managed code, storing it unchanged alongside an
 * ownership flag. Cleanup goes through __OCCleanUp__ from both Dispose and the finalizer.
 */
using System;

namespace VelreNex
{
    public partial class OCPoly_Triangle : IDisposable
    {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe void* NativeHandle;
            protected bool _isOwner;
            /// <summary>
            /// No copy or allocation is made, unlike the handle-based wrappers; the given pointer
            /// itself is kept.
            /// </summary>
            public unsafe OCPoly_Triangle(void* handle)
            {
                NativeHandle = handle;
                _isOwner = true;
            }

            public unsafe OCPoly_Triangle(void* handle, bool isOwner)
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }

            public unsafe OCPoly_Triangle(OCDummy dummy)
            {
                NativeHandle = null;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe Poly_Triangle* GetHandle()
            {
                Poly_Triangle* tmp = (Poly_Triangle*)NativeHandle;
                return tmp;
            }
            #region IDisposable Members
            /// <summary>
            /// Reached only if Dispose was never called; it takes the same cleanup path with
            /// disposing false.
            /// </summary>
            ~OCPoly_Triangle() { Dispose(false); } 

            protected virtual void Dispose(bool disposing)
            {
                // The flag does not change what is cleaned up; both paths call __OCCleanUp__.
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
                GC.SuppressFinalize(this);
            }

            #endregion  

    }
}
