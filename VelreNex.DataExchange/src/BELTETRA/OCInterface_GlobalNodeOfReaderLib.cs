/*
 * Wraps a native Interface_GlobalNodeOfReaderLib handle as an OCStandard_Transient. Each handle
 * constructor duplicates the handle the caller passes into fresh native storage and raises its
 * reference count, so this object keeps the native node alive independently of the caller's
 * handle. The dummy constructor creates an empty wrapper with a null NativeHandle. GetHandle
 * returns NativeHandle cast to the typed handle pointer.
 */
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public class OCInterface_GlobalNodeOfReaderLib: OCStandard_Transient
{

    // create instance by handle 
    public unsafe  OCInterface_GlobalNodeOfReaderLib (void* handle) : base ((OCDummy) null)
    {
        try {
            // Copying the handle value and then incrementing the counter gives this wrapper its
            // own counted reference rather than a borrowed one.
            global::Handle_Interface_GlobalNodeOfReaderLib* copy = (global::Handle_Interface_GlobalNodeOfReaderLib*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_GlobalNodeOfReaderLib*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                // Storage allocated above is released if the copy or the count increment fails,
                // then the exception continues outward.
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            this._isOwner = true;        } catch {
            // On any failure in construction, base.Dispose(true) runs before the exception is
            // rethrown.
            base.Dispose (true);
            throw;
        }
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_GlobalNodeOfReaderLib (void* handle, bool isOwner) : base ((OCDummy) null)
    {
        try {
            global::Handle_Interface_GlobalNodeOfReaderLib* copy = (global::Handle_Interface_GlobalNodeOfReaderLib*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_GlobalNodeOfReaderLib*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            // The only difference from the single-argument constructor is that ownership comes
            // from isOwner rather than always being true.
            this._isOwner = isOwner;        } catch {
            base.Dispose (true);
            throw;
        }
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_GlobalNodeOfReaderLib (OCDummy dummy) : base (dummy)
    {
        try {
            // Leaves no native object attached; GetHandle returns null until NativeHandle is set.
            this.NativeHandle = null;
        } catch {
            base.Dispose (true);
            throw;
        }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Handle_Interface_GlobalNodeOfReaderLib* GetHandle()
    {
        Handle_Interface_GlobalNodeOfReaderLib* tmp = (Handle_Interface_GlobalNodeOfReaderLib*) NativeHandle;
        return tmp;
    }
}
}}
