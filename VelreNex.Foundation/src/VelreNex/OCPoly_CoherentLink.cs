/*
 * Wraps a pointer to a native Poly_CoherentLink so managed code can pass it around and release it.
 * The pointer is stored unchanged and GetHandle returns it typed. Cleanup goes through
 * __OCCleanUp__ from either Dispose or the finalizer.
 */
using System;

namespace VelreNex
{   
    public partial class OCPoly_CoherentLink : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
                public unsafe void* NativeHandle;
                protected bool _isOwner;
                /// <summary>
                /// Sets _isOwner true; the two-argument form below lets the caller choose the flag
                /// instead.
                /// </summary>
                public unsafe OCPoly_CoherentLink(void* handle)
                {
                    NativeHandle = handle;
                    _isOwner = true;
                }

                public unsafe OCPoly_CoherentLink(void* handle, bool isOwner)
                {
                    NativeHandle = handle;
                    _isOwner = isOwner;
                }

                public unsafe OCPoly_CoherentLink(OCDummy dummy)
                {
                    NativeHandle = null;
                }

                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
                public unsafe Poly_CoherentLink* GetHandle()
                {
                    Poly_CoherentLink* tmp = (Poly_CoherentLink*)NativeHandle;
                    return tmp;
                }
                #region IDisposable Members
                /// <summary>
                /// Runs only when Dispose was not called, because Dispose suppresses finalization.
                /// </summary>
                ~OCPoly_CoherentLink() { Dispose(false); } 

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
                    // Cleanup comes first, so the finalizer is suppressed only after cleanup has
                    // run. If cleanup throws, SuppressFinalize is not reached and the finalizer
                    // stays registered.
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }

                #endregion   
    
    }
}
