/*
 * Gives managed code a disposable holder for a native TShort_Array1OfShortReal pointer. The
 * pointer is stored as given and GetHandle casts it back. Disposal or finalization calls
 * __OCCleanUp__.
 */
using System;

namespace VelreNex
{
    public partial class OCTShort_Array1OfShortReal : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe void* NativeHandle;
            protected bool _isOwner;
            /// <summary>
            /// Stores the pointer without checking or copying it and sets _isOwner true.
            /// </summary>
            public unsafe OCTShort_Array1OfShortReal(void* handle)
            {
                NativeHandle = handle;
                _isOwner = true;
            }

            public unsafe OCTShort_Array1OfShortReal(void* handle, bool isOwner)
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }

            public unsafe OCTShort_Array1OfShortReal(OCDummy dummy)
            {
                // Gives an empty wrapper: NativeHandle is null and _isOwner stays false by
                // default.
                NativeHandle = null;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe TShort_Array1OfShortReal* GetHandle()
            {
                TShort_Array1OfShortReal* tmp = (TShort_Array1OfShortReal*)NativeHandle;
                return tmp;
            }
            #region IDisposable Members
            ~OCTShort_Array1OfShortReal() { Dispose(false); } 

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
                // Runs after Dispose(true) so the finalizer skips the object. If cleanup throws,
                // this line is not reached and the finalizer can still run.
                GC.SuppressFinalize(this);
            }

            #endregion

        }
}
