/*
 * Wraps a native Interface_IndexedMapOfAsciiString object as an OCTCollection_BasicMap. Its
 * constructors keep the pointer they receive as is, with no copy and no reference count change,
 * and GetHandle casts it back to Interface_IndexedMapOfAsciiString*.
 */
using System.ComponentModel;
namespace BELTETRA {namespace OCDotNet {
public class OCInterface_IndexedMapOfAsciiString: OCTCollection_BasicMap
{

    // create instance by handle 
    public unsafe  OCInterface_IndexedMapOfAsciiString (void* handle) : base ((OCDummy) null)
    {
        try {
            
            // The wrapper refers to the caller's map directly, so that map must remain valid for
            // as long as the wrapper is used.
            this.NativeHandle = handle;
            this._isOwner = true;        } catch {
            // On failure, base.Dispose(true) runs before the exception is rethrown.
            base.Dispose (true);
            throw;
        }
    }

    // create instance by handle + owner 
    public unsafe  OCInterface_IndexedMapOfAsciiString (void* handle, bool isOwner) : base ((OCDummy) null)
    {
        try {
            
            this.NativeHandle = handle;
            // Stores the pointer exactly as the one-argument constructor does, with _isOwner set
            // from the caller's flag.
            this._isOwner = isOwner;        } catch {
            base.Dispose (true);
            throw;
        }
    }
    // dummy constructor to overload constructor

    public unsafe  OCInterface_IndexedMapOfAsciiString (OCDummy dummy) : base (dummy)
    {
        try {
            this.NativeHandle = null;
        } catch {
            base.Dispose (true);
            throw;
        }
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
     public unsafe  Interface_IndexedMapOfAsciiString* GetHandle()
    {
        Interface_IndexedMapOfAsciiString* tmp = (Interface_IndexedMapOfAsciiString*) NativeHandle;
        return tmp;
    }
}
}}
