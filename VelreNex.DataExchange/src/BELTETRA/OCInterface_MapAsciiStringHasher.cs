/*
 * Holds a raw pointer to a native Interface_MapAsciiStringHasher with an ownership flag, and
 * implements IDisposable directly rather than through a base class. The constructors store the
 * pointer without copying it or changing any count, and GetHandle casts it back to
 * Interface_MapAsciiStringHasher*. Every disposal path in the class, whether Dispose(),
 * Dispose(bool), __OCReleaseHandle or DisposeUnmanaged, calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public partial class OCInterface_MapAsciiStringHasher: IDisposable
{
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    protected bool _isOwner;   



    // create instance by handle 
    public unsafe  OCInterface_MapAsciiStringHasher(void* handle)
    {
        // No copy is made, so the native hasher must stay alive for as long as the wrapper refers
        // to it.
        this.NativeHandle = handle;
        this._isOwner = true; 
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_MapAsciiStringHasher(void* handle, bool isOwner)
    {
        this.NativeHandle = handle;
        this._isOwner = isOwner; 
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_MapAsciiStringHasher(OCDummy dummy)
    {
        // Gives an empty wrapper: NativeHandle is null and _isOwner is false.
        this.NativeHandle = null;
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Interface_MapAsciiStringHasher* GetHandle()
    {
        Interface_MapAsciiStringHasher* tmp = (Interface_MapAsciiStringHasher*) NativeHandle;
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
            // Both branches perform the same cleanup, so the value of disposing does not change
            // what is released.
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
            // Cleanup has already happened, so the runtime is told not to run a finalizer for this
            // object.
            GC.SuppressFinalize (this);
        }



}
}}
