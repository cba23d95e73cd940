/*
 * Wraps a native Interface_IndexedMapNodeOfIndexedMapOfAsciiString handle for managed code,
 * deriving from OCTCollection_MapNode. The handle constructors copy the caller's handle into
 * freshly allocated native storage and increment its reference count through the
 * Handle_Standard_Transient view, so the node stays alive as long as this wrapper holds its copy.
 * The dummy constructor produces an instance whose NativeHandle is null. GetHandle casts
 * NativeHandle back to the typed handle pointer.
 */
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public class OCInterface_IndexedMapNodeOfIndexedMapOfAsciiString: OCTCollection_MapNode
{

    // create instance by handle 
    public unsafe  OCInterface_IndexedMapNodeOfIndexedMapOfAsciiString (void* handle) : base ((OCDummy) null)
    {
        try {
            // The handle value is copied rather than the pointer kept, and the counter is raised
            // through a cast to Handle_Standard_Transient*, so the caller can drop its own handle
            // without affecting this wrapper.
            global::Handle_Interface_IndexedMapNodeOfIndexedMapOfAsciiString* copy = (global::Handle_Interface_IndexedMapNodeOfIndexedMapOfAsciiString*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_IndexedMapNodeOfIndexedMapOfAsciiString*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                // Releases the newly allocated storage if the copy or increment throws, then
                // rethrows.
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            this._isOwner = true;        } catch {
            // Construction failures are passed to base.Dispose(true) before being rethrown, so no
            // half-built wrapper is returned.
            base.Dispose (true);
            throw;
        }
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_IndexedMapNodeOfIndexedMapOfAsciiString (void* handle, bool isOwner) : base ((OCDummy) null)
    {
        try {
            global::Handle_Interface_IndexedMapNodeOfIndexedMapOfAsciiString* copy = (global::Handle_Interface_IndexedMapNodeOfIndexedMapOfAsciiString*) global::Module1.@new(8ul);
            try {
                if (copy != null) {
                    *copy = *(global::Handle_Interface_IndexedMapNodeOfIndexedMapOfAsciiString*) handle;
                    (*((Handle_Standard_Transient*) copy)).IncrementRefCounter(); 
                }
            } catch {
                global::Module1.delete(copy);
                throw;
            }
            NativeHandle = copy;
            // _isOwner takes the caller's flag here; the handle is copied and counted in the same
            // way regardless of the flag.
            this._isOwner = isOwner;        } catch {
            base.Dispose (true);
            throw;
        }
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_IndexedMapNodeOfIndexedMapOfAsciiString (OCDummy dummy) : base (dummy)
    {
        try {
            // NativeHandle is null after this constructor, so GetHandle returns null until a
            // handle is attached.
            this.NativeHandle = null;
        } catch {
            base.Dispose (true);
            throw;
        }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Handle_Interface_IndexedMapNodeOfIndexedMapOfAsciiString* GetHandle()
    {
        Handle_Interface_IndexedMapNodeOfIndexedMapOfAsciiString* tmp = (Handle_Interface_IndexedMapNodeOfIndexedMapOfAsciiString*) NativeHandle;
        return tmp;
    }
}
}}
