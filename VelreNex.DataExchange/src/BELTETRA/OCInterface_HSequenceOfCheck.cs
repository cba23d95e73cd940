/*
 * Gives managed code an OCMMgt_TShared wrapper around a native Interface_HSequenceOfCheck handle.
 * The handle constructors copy the caller's handle into newly allocated native storage and
 * increment the shared reference counter, so the wrapper's reference is separate from the
 * caller's. The dummy constructor sets NativeHandle to null. GetHandle casts NativeHandle back to
 * Handle_Interface_HSequenceOfCheck* for native calls.
 */
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public class OCInterface_HSequenceOfCheck: OCMMgt_TShared
{

    // create instance by handle 
    public unsafe  OCInterface_HSequenceOfCheck (void* handle) : base ((OCDummy) null)
    {
        try {
            // Storage for the copied handle comes from Module1.@new; the value pointed to by
            // handle is copied into it and counted, so the caller's handle is left unchanged.
            global::Handle_Interface_HSequenceOfCheck* copy = (global::Handle_Interface_HSequenceOfCheck*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_HSequenceOfCheck*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                // A failure while copying or counting frees that storage before rethrowing.
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            this._isOwner = true;        } catch {
            // If anything above throws, base.Dispose(true) is called and the exception is
            // rethrown.
            base.Dispose (true);
            throw;
        }
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_HSequenceOfCheck (void* handle, bool isOwner) : base ((OCDummy) null)
    {
        try {
            global::Handle_Interface_HSequenceOfCheck* copy = (global::Handle_Interface_HSequenceOfCheck*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_HSequenceOfCheck*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            // Same copy-and-count sequence as the other handle constructor, with ownership taken
            // from the caller.
            this._isOwner = isOwner;        } catch {
            base.Dispose (true);
            throw;
        }
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_HSequenceOfCheck (OCDummy dummy) : base (dummy)
    {
        try {
            // An instance built this way has no native sequence until NativeHandle is assigned.
            this.NativeHandle = null;
        } catch {
            base.Dispose (true);
            throw;
        }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Handle_Interface_HSequenceOfCheck* GetHandle()
    {
        Handle_Interface_HSequenceOfCheck* tmp = (Handle_Interface_HSequenceOfCheck*) NativeHandle;
        return tmp;
    }
}
}}
