/*
 * Keeps a native Poly_Connect pointer together with an ownership flag. The pointer is released via
 * __OCCleanUp__ whether the object is disposed or finalized.
 */
using System;
namespace VelreNex
{
    public partial class OCPoly_Connect : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe void* NativeHandle;
            protected bool _isOwner;
            public unsafe OCPoly_Connect(void* handle)
            {
                NativeHandle = handle;
                _isOwner = true;
            }

            /// <summary>
            /// Unlike the one-argument form, the caller sets _isOwner here. The pointer is stored
            /// as given, with no null check.
            /// </summary>
            public unsafe OCPoly_Connect(void* handle, bool isOwner)
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }

            /// <summary>
            /// Builds an empty wrapper: NativeHandle is null and _isOwner keeps its default false.
            /// </summary>
            public unsafe OCPoly_Connect(OCDummy dummy)
            {
                NativeHandle = null;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe Poly_Connect* GetHandle()
            {
                Poly_Connect* tmp = (Poly_Connect*)NativeHandle;
                return tmp;
            }
            #region IDisposable Members
            ~OCPoly_Connect() { Dispose(false); } 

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
                // Without this, the finalizer would later call Dispose(false) and run
                // __OCCleanUp__ a second time.
                GC.SuppressFinalize(this);
            }

            #endregion

        }
    
}
