/*
 * Holds a raw pointer to a native Interface_LineBuffer along with an ownership flag, and
 * implements IDisposable directly. The constructors store the given pointer without copying it,
 * and GetHandle casts it back to Interface_LineBuffer*. Dispose(), both branches of Dispose(bool),
 * __OCReleaseHandle and DisposeUnmanaged all end in the same __OCCleanUp__ call.
 */
using System;
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public partial class OCInterface_LineBuffer: IDisposable
{
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;   



    // create instance by handle 
    public unsafe  OCInterface_LineBuffer(void* handle)
    {
        // The native buffer is referenced, not copied, so it must stay valid while the wrapper is
        // in use.
        this.NativeHandle = handle;
        this._isOwner = true; 
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_LineBuffer(void* handle, bool isOwner)
    {
        this.NativeHandle = handle;
        this._isOwner = isOwner; 
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_LineBuffer(OCDummy dummy)
    {
        // NativeHandle is null and _isOwner keeps its default value of false.
        this.NativeHandle = null;
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Interface_LineBuffer* GetHandle()
    {
        Interface_LineBuffer* tmp = (Interface_LineBuffer*) NativeHandle;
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
            // disposing only selects a branch; each branch performs the same cleanup call.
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
            // After cleanup has run, the runtime is told not to invoke a finalizer for this
            // object.
            GC.SuppressFinalize (this);
        }



}
}}
