namespace VelreNex {
/// <remarks>
/// Exported native class : BinMDF_DoubleMapIteratorOfTypeIdMap* : BinMDF_BaseMapIteratorOfTypeIdMap
/// </remarks>
public class OCBinMDF_DoubleMapIteratorOfTypeIdMap : OCTCollection_BasicMapIterator {

    /// <summary>
    /// <para>Constructor for BinMDF_DoubleMapIteratorOfTypeIdMap</para>
    /// </summary>
    public unsafe OCBinMDF_DoubleMapIteratorOfTypeIdMap(void* handle) : base((OCDummy)null) {
        try {
             // The iterator is kept by pointer only. It becomes invalid if its map is freed first.
             NativeHandle = handle;
             // This wrapper takes ownership of the native iterator.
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
    /// <para>Constructor for BinMDF_DoubleMapIteratorOfTypeIdMap</para>
    /// </summary>
    public unsafe OCBinMDF_DoubleMapIteratorOfTypeIdMap(void* handle, bool isOwner) : base((OCDummy)null) {
        try {
             NativeHandle = handle;
             // With false, the iterator is never claimed by this wrapper.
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
    public unsafe OCBinMDF_DoubleMapIteratorOfTypeIdMap(OCDummy dummy) : base(dummy) {
        try {
            // This leaves a null handle with ownership false.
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
    public unsafe global::BinMDF_DoubleMapIteratorOfTypeIdMap* GetHandle() {
        // This returns the stored iterator pointer unchanged.
        return (global::BinMDF_DoubleMapIteratorOfTypeIdMap*)NativeHandle;
    }
}
}
