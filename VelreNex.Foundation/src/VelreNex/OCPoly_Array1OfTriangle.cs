/*
 * Holds a native Poly_Array1OfTriangle pointer with an ownership flag and releases it through
 * __OCCleanUp__. That call is reached from Dispose or, if Dispose is never called, from the
 * finalizer.
 */
using System;

namespace VelreNex
{  
    public partial class OCPoly_Array1OfTriangle : IDisposable
    {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe void* NativeHandle;
            protected bool _isOwner;
            public unsafe OCPoly_Array1OfTriangle(void* handle)
            {
                NativeHandle = handle;
                _isOwner = true;
            }

            public unsafe OCPoly_Array1OfTriangle(void* handle, bool isOwner)
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }

            /// <summary>
            /// Leaves NativeHandle null and _isOwner at its default false, so GetHandle returns
            /// null for an object built this way.
            /// </summary>
            public unsafe OCPoly_Array1OfTriangle(OCDummy dummy)
            {
                NativeHandle = null;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe Poly_Array1OfTriangle* GetHandle()
            {
                // Plain cast with no null check; the pointer comes back exactly as the constructor
                // stored it.
                Poly_Array1OfTriangle* tmp = (Poly_Array1OfTriangle*)NativeHandle;
                return tmp;
            }
            #region IDisposable Members
            ~OCPoly_Array1OfTriangle() { Dispose(false); } 

            protected virtual void Dispose(bool disposing)
            {
                // Both branches run the same cleanup, so disposing and finalizing release the
                // handle alike.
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
