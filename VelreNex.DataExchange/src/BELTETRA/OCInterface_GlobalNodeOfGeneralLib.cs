/*
 * Wraps a native Interface_GlobalNodeOfGeneralLib handle for managed code as an
 * OCStandard_Transient. The two handle constructors copy the caller's handle into newly allocated
 * native storage and increment its reference count, so the wrapper holds a reference of its own.
 * The dummy constructor leaves NativeHandle null. GetHandle casts NativeHandle back to the typed
 * handle pointer for code that calls into the native object.
 */
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public class OCInterface_GlobalNodeOfGeneralLib: OCStandard_Transient
{

    // create instance by handle 
    public unsafe  OCInterface_GlobalNodeOfGeneralLib (void* handle) : base ((OCDummy) null)
    {
        // The caller's handle is not stored directly: the value it points to is copied into
        // storage from Module1.@new, and the shared reference counter is incremented, so the
        // caller may release its own handle afterwards.
        try {
            global::Handle_Interface_GlobalNodeOfGeneralLib* copy = (global::Handle_Interface_GlobalNodeOfGeneralLib*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_GlobalNodeOfGeneralLib*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                // If the copy or the increment throws, the new storage is freed before rethrowing
                // so that it does not leak.
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            this._isOwner = true;        } catch {
            // Any failure hands the partly built object to base.Dispose(true) and rethrows, so
            // construction fails rather than returning a wrapper without a valid handle.
            base.Dispose (true);
            throw;
        }
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_GlobalNodeOfGeneralLib (void* handle, bool isOwner) : base ((OCDummy) null)
    {
        try {
            global::Handle_Interface_GlobalNodeOfGeneralLib* copy = (global::Handle_Interface_GlobalNodeOfGeneralLib*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_GlobalNodeOfGeneralLib*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            // The handle is copied and counted exactly as in the one-argument constructor; only
            // _isOwner differs, taking the caller's flag instead of true.
            this._isOwner = isOwner;        } catch {
            base.Dispose (true);
            throw;
        }
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_GlobalNodeOfGeneralLib (OCDummy dummy) : base (dummy)
    {
        try {
            // NativeHandle stays null here, so GetHandle returns null until a handle is assigned.
            this.NativeHandle = null;
        } catch {
            base.Dispose (true);
            throw;
        }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Handle_Interface_GlobalNodeOfGeneralLib* GetHandle()
    {
        Handle_Interface_GlobalNodeOfGeneralLib* tmp = (Handle_Interface_GlobalNodeOfGeneralLib*) NativeHandle;
        return tmp;
    }
}
}}
