namespace VelreNex {
/// <remarks>
/// Exported native class : BinMDF_DataMapIteratorOfTypeADriverMap* : BinMDF_BaseMapIteratorOfTypeADriverMap
/// </remarks>
public class OCBinMDF_DataMapIteratorOfTypeADriverMap : OCTCollection_BasicMapIterator {

    /// <summary>
    /// <para>Constructor for BinMDF_DataMapIteratorOfTypeADriverMap</para>
    /// </summary>
    public unsafe OCBinMDF_DataMapIteratorOfTypeADriverMap(void* handle) : base((OCDummy)null) {
        try {
             // The iterator pointer is stored without a copy. The map it walks must outlive the
             // iterator.
             NativeHandle = handle;
             // The wrapper becomes the owner, so disposing it is expected to release the native
             // iterator.
             _isOwner = true;
        }
        catch {
           base.Dispose(true);
           throw;
        }
        finally {
        }
    }
    /// <summary>
    /// <para>Constructor for BinMDF_DataMapIteratorOfTypeADriverMap</para>
    /// </summary>
    public unsafe OCBinMDF_DataMapIteratorOfTypeADriverMap(void* handle, bool isOwner) : base((OCDummy)null) {
        try {
             NativeHandle = handle;
             // With false, the iterator's native memory is left to its real owner.
             _isOwner = isOwner;
        }
        catch {
           base.Dispose(true);
           throw;
        }
        finally {
        }
    }

    /// <summary>
    /// <para>IMPORTANT: You, as consumer of this class library, do not need to call this constructor</para> 
    /// <para>It it used exclusively internally by the class library itself.</para> 
    /// <para>Inheritance will not work without this constructor .</para> 
    /// <para>Normally the implementor of derived classes should include this constructor also, but since we don't use inheritance we are exempt from this rule.</para> 
    /// </summary>
    public unsafe OCBinMDF_DataMapIteratorOfTypeADriverMap(OCDummy dummy) : base(dummy) {
        try {
            // This produces an empty wrapper with no native iterator and ownership false.
            NativeHandle = null;
        }
        catch {
           base.Dispose(true);
           throw;
        }
        finally {
        }
    }

    /// <summary>
    /// <para>INTERNAL USE ONLY: Gets the native pointer to the class.</para> 
    /// <para>Do not rely on receveing a pointer to the native class, it can be anything, convertetd, reinterpretet, etc.</para> 
    /// <para>Treat it as singe handle that identifies this wrapper class.</para> 
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::BinMDF_DataMapIteratorOfTypeADriverMap* GetHandle() {
        // This returns the raw iterator pointer. It is null for wrappers built through the dummy
        // constructor.
        return (global::BinMDF_DataMapIteratorOfTypeADriverMap*)NativeHandle;
    }
}
}
