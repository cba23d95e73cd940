/*
 * Wraps a native Interface_ReportEntity handle as an OCMMgt_TShared. The handle constructors copy
 * the caller's handle into newly allocated native storage and increment its reference count, so
 * the report entity stays alive as long as the wrapper holds its copy. The dummy constructor
 * leaves NativeHandle null. GetHandle casts NativeHandle back to Handle_Interface_ReportEntity*
 * for native calls.
 */
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public class OCInterface_ReportEntity: OCMMgt_TShared
{

    // create instance by handle 
    public unsafe  OCInterface_ReportEntity (void* handle) : base ((OCDummy) null)
    {
        try {
            // The handle value is copied into storage from Module1.@new and counted, which leaves
            // the caller's handle independent of this wrapper.
            global::Handle_Interface_ReportEntity* copy = (global::Handle_Interface_ReportEntity*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_ReportEntity*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                // If the copy or the increment throws, the storage is freed before the exception
                // moves on.
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            this._isOwner = true;        } catch {
            // A failure anywhere in construction calls base.Dispose(true) before rethrowing.
            base.Dispose (true);
            throw;
        }
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_ReportEntity (void* handle, bool isOwner) : base ((OCDummy) null)
    {
        try {
            global::Handle_Interface_ReportEntity* copy = (global::Handle_Interface_ReportEntity*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_ReportEntity*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            // Same copy-and-count sequence, with _isOwner taken from the caller instead of fixed
            // at true.
            this._isOwner = isOwner;        } catch {
            base.Dispose (true);
            throw;
        }
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_ReportEntity (OCDummy dummy) : base (dummy)
    {
        try {
            // Until NativeHandle is assigned, GetHandle returns null for an instance built this
            // way.
            this.NativeHandle = null;
        } catch {
            base.Dispose (true);
            throw;
        }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Handle_Interface_ReportEntity* GetHandle()
    {
        Handle_Interface_ReportEntity* tmp = (Handle_Interface_ReportEntity*) NativeHandle;
        return tmp;
    }
}
}}
