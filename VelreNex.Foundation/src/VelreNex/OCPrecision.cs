/*
 * Wraps a native Precision pointer as a disposable object. The pointer and an ownership flag are
 * kept as given, GetHandle returns the pointer typed, and cleanup runs through __OCCleanUp__.
 */
using System;

namespace VelreNex
{
    public partial class OCPrecision : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe void* NativeHandle;
            protected bool _isOwner;
            public unsafe OCPrecision(void* handle)
            {
                NativeHandle = handle;
                _isOwner = true;
            }

            /// <summary>
            /// The pointer is kept as passed, null included; only _isOwner comes from the caller.
            /// </summary>
            public unsafe OCPrecision(void* handle, bool isOwner)
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }

            public unsafe OCPrecision(OCDummy dummy)
            {
                // _isOwner is not assigned here and stays false.
                NativeHandle = null;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe Precision* GetHandle()
            {
                Precision* tmp = (Precision*)NativeHandle;
                return tmp;
            }
            #region IDisposable Members
            ~OCPrecision() { Dispose(false); } 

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
                // Suppressing finalization after cleanup keeps __OCCleanUp__ from running again in
                // the finalizer.
                GC.SuppressFinalize(this);
            }

            #endregion
    }
}
