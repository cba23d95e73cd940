/*
 * Wraps a native Interface_InterfaceMismatch handle as a subclass of OCInterface_InterfaceError.
 * The handle constructors copy the caller's handle into newly allocated native storage and
 * increment the reference counter, so the wrapper holds its own counted reference. The dummy
 * constructor leaves NativeHandle null. GetHandle returns NativeHandle cast to
 * Handle_Interface_InterfaceMismatch*.
 */
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public class OCInterface_InterfaceMismatch: OCInterface_InterfaceError
{

    // create instance by handle 
    public unsafe  OCInterface_InterfaceMismatch (void* handle) : base ((OCDummy) null)
    {
        try {
            // The caller's handle is dereferenced and its value copied into storage from
            // Module1.@new; the count is then raised so the native object outlives the caller's
            // handle if that handle is released.
            global::Handle_Interface_InterfaceMismatch* copy = (global::Handle_Interface_InterfaceMismatch*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_InterfaceMismatch*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                // The allocation is released if copying or counting fails, and the exception is
                // rethrown.
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            this._isOwner = true;        } catch {
            // If construction fails, base.Dispose(true) is called and the exception is rethrown.
            base.Dispose (true);
            throw;
        }
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_InterfaceMismatch (void* handle, bool isOwner) : base ((OCDummy) null)
    {
        try {
            global::Handle_Interface_InterfaceMismatch* copy = (global::Handle_Interface_InterfaceMismatch*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_InterfaceMismatch*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            // Same copy and count as the one-argument form, with _isOwner taken from isOwner.
            this._isOwner = isOwner;        } catch {
            base.Dispose (true);
            throw;
        }
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_InterfaceMismatch (OCDummy dummy) : base (dummy)
    {
        try {
            // No native object is attached; GetHandle returns null until NativeHandle is set.
            this.NativeHandle = null;
        } catch {
            base.Dispose (true);
            throw;
        }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Handle_Interface_InterfaceMismatch* GetHandle()
    {
        Handle_Interface_InterfaceMismatch* tmp = (Handle_Interface_InterfaceMismatch*) NativeHandle;
        return tmp;
    }
}
}}
