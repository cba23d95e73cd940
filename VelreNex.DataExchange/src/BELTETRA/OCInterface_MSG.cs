/*
 * Holds a raw pointer to a native Interface_MSG and an ownership flag, and implements IDisposable
 * itself. The constructors keep the pointer they are given unchanged, and GetHandle casts it to
 * Interface_MSG*. Dispose(), Dispose(bool) with either argument, __OCReleaseHandle and
 * DisposeUnmanaged all route to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public partial class OCInterface_MSG: IDisposable
{
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;   



    // create instance by handle 
    public unsafe  OCInterface_MSG(void* handle)
    {
        // The pointer is stored as is, so the native object it points to must remain valid while
        // this wrapper uses it.
        this.NativeHandle = handle;
        this._isOwner = true; 
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_MSG(void* handle, bool isOwner)
    {
        this.NativeHandle = handle;
        this._isOwner = isOwner; 
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_MSG(OCDummy dummy)
    {
        // This leaves NativeHandle null and _isOwner false, which is the default for bool.
        this.NativeHandle = null;
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Interface_MSG* GetHandle()
    {
        Interface_MSG* tmp = (Interface_MSG*) NativeHandle;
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
            // The same __OCCleanUp__ call runs whether or not disposing is true.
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
            // This prevents a later finalizer call for an object whose cleanup has already run.
            GC.SuppressFinalize (this);
        }



}
}}
