namespace VelreNex {
/// <remarks>
/// Exported native class : BinMDF_TypeIdMap* : BinMDF_DoubleMapOfTypeIdMap : BinMDF_BaseMapOfTypeIdMap
/// </remarks>
public class OCBinMDF_TypeIdMap : OCTCollection_BasicMap {

    /// <summary>
    /// <para>Constructor for BinMDF_TypeIdMap</para>
    /// </summary>
    public unsafe OCBinMDF_TypeIdMap(void* handle) : base((OCDummy)null) {
        try {
             // The type-id map pointer is stored without a copy. The map must outlive this
             // wrapper.
             NativeHandle = handle;
             // Ownership is assumed, so the native map is expected to be released by this wrapper.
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
    /// <para>Constructor for BinMDF_TypeIdMap</para>
    /// </summary>
    public unsafe OCBinMDF_TypeIdMap(void* handle, bool isOwner) : base((OCDummy)null) {
        try {
             NativeHandle = handle;
             // Pass false for a map borrowed from another native object.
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
    public unsafe OCBinMDF_TypeIdMap(OCDummy dummy) : base(dummy) {
        try {
            // This leaves an empty wrapper with ownership false.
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
    public unsafe global::BinMDF_TypeIdMap* GetHandle() {
        // The pointer returned is the one passed in, or null for the dummy form.
        return (global::BinMDF_TypeIdMap*)NativeHandle;
    }
}
}
