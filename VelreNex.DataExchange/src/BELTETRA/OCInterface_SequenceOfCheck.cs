/*
 * Wraps a native Interface_SequenceOfCheck as an OCTCollection_BaseSequence. Its constructors keep
 * the given pointer directly, with no copy and no reference counting, and GetHandle casts it back
 * to Interface_SequenceOfCheck*.
 */
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public class OCInterface_SequenceOfCheck: OCTCollection_BaseSequence
{

    // create instance by handle 
    public unsafe  OCInterface_SequenceOfCheck (void* handle) : base ((OCDummy) null)
    {
        try {
            
            // Because the pointer is not copied, the caller's sequence must stay valid for the
            // wrapper's lifetime.
            this.NativeHandle = handle;
            this._isOwner = true;        } catch {
            // On failure, base.Dispose(true) runs and the exception is rethrown.
            base.Dispose (true);
            throw;
        }
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_SequenceOfCheck (void* handle, bool isOwner) : base ((OCDummy) null)
    {
        try {
            
            this.NativeHandle = handle;
            // Stores the pointer in the same way as the one-argument constructor, with ownership
            // taken from isOwner.
            this._isOwner = isOwner;        } catch {
            base.Dispose (true);
            throw;
        }
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_SequenceOfCheck (OCDummy dummy) : base (dummy)
    {
        try {
            this.NativeHandle = null;
        } catch {
            base.Dispose (true);
            throw;
        }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Interface_SequenceOfCheck* GetHandle()
    {
        Interface_SequenceOfCheck* tmp = (Interface_SequenceOfCheck*) NativeHandle;
        return tmp;
    }
}
}}
