/*
 * Holds a raw pointer to a native Interface_ReaderLib together with an ownership flag, and
 * implements IDisposable itself. The constructors store the pointer as given, and GetHandle casts
 * it back to Interface_ReaderLib*. Dispose(), Dispose(bool) for both values of disposing,
 * __OCReleaseHandle and DisposeUnmanaged all finish in the same __OCCleanUp__ call.
 */
using System;
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public partial class OCInterface_ReaderLib: IDisposable
{
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;   



    // create instance by handle 
    public unsafe  OCInterface_ReaderLib(void* handle)
    {
        // The wrapper refers to the caller's native object directly, so that object must remain
        // valid while the wrapper is used.
        this.NativeHandle = handle;
        this._isOwner = true; 
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_ReaderLib(void* handle, bool isOwner)
    {
        this.NativeHandle = handle;
        this._isOwner = isOwner; 
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_ReaderLib(OCDummy dummy)
    {
        // NativeHandle starts out null, and _isOwner keeps its default value of false.
        this.NativeHandle = null;
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Interface_ReaderLib* GetHandle()
    {
        Interface_ReaderLib* tmp = (Interface_ReaderLib*) NativeHandle;
        return tmp;
    }
    private void __OCReleaseHandle()
    {
                __OCCleanUp__();
    }
    private void DisposeUnmanaged()
    {
                __OCCleanUp__();
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose (bool disposing)
        {
            // Whichever branch runs, the work is the same single __OCCleanUp__ call.
            if (disposing)
            {

                                    __OCCleanUp__();
             
                
            }
            else
            {
                                    __OCCleanUp__();
            }
        }
        public void Dispose ()
        {
            this.Dispose(true);
            // Suppresses finalization because cleanup has already been done.
            GC.SuppressFinalize (this);
        }



}
}}
