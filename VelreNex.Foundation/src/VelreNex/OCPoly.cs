/*
 * Wraps a raw native Poly pointer in a disposable object. The constructors store the pointer and
 * an ownership flag, GetHandle hands the pointer back typed, and both Dispose and the finalizer
 * end in __OCCleanUp__.
 */
using System;

namespace VelreNex
{   
    public partial class OCPoly : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe void* NativeHandle;
            /// <summary>
            /// Set true by the one-argument constructor and taken from the caller by the
            /// two-argument one; the dummy constructor leaves it at its default false.
            /// </summary>
            protected bool _isOwner;
            public unsafe OCPoly(void* handle)
            {
                NativeHandle = handle;
                _isOwner = true;
            }

            public unsafe OCPoly(void* handle, bool isOwner)
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }

            public unsafe OCPoly(OCDummy dummy)
            {
                NativeHandle = null;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe Poly* GetHandle()
            {
                Poly* tmp = (Poly*)NativeHandle;
                return tmp;
            }
            #region IDisposable Members
            ~OCPoly() { Dispose(false); } 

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
                // Stops the finalizer from running a second cleanup after this one.
                GC.SuppressFinalize(this);
            }

            #endregion
        }
}
