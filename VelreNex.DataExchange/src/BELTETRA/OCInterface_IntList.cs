/*
 * Holds a raw pointer to a native Interface_IntList together with an ownership flag, and
 * implements IDisposable itself rather than inheriting it from a base class. The constructors
 * store the pointer unchanged, and GetHandle casts it back to Interface_IntList*. Every disposal
 * route, whether Dispose(), Dispose(bool) with either argument, __OCReleaseHandle or
 * DisposeUnmanaged, ends in the same __OCCleanUp__ call.
 */
using System;
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public partial class OCInterface_IntList: IDisposable
{
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;   



    // create instance by handle 
    public unsafe  OCInterface_IntList(void* handle)
    {
        // The pointer is kept without copying, so the native list must stay valid while this
        // wrapper uses it.
        this.NativeHandle = handle;
        this._isOwner = true; 
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_IntList(void* handle, bool isOwner)
    {
        this.NativeHandle = handle;
        this._isOwner = isOwner; 
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_IntList(OCDummy dummy)
    {
        // _isOwner keeps its default value of false here, and NativeHandle is null.
        this.NativeHandle = null;
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Interface_IntList* GetHandle()
    {
        Interface_IntList* tmp = (Interface_IntList*) NativeHandle;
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
            // Both values of disposing lead to the same __OCCleanUp__ call.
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
            // Tells the runtime not to call a finalizer for this object, because cleanup has
            // already run.
            GC.SuppressFinalize (this);
        }



}
}}
