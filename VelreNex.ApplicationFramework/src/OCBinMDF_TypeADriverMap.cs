namespace VelreNex {
/// <remarks>
/// Exported native class : BinMDF_TypeADriverMap* : BinMDF_DataMapOfTypeADriverMap : BinMDF_BaseMapOfTypeADriverMap
/// </remarks>
public class OCBinMDF_TypeADriverMap : OCTCollection_BasicMap {

    /// <summary>
    /// <para>Constructor for BinMDF_TypeADriverMap</para>
    /// </summary>
    public unsafe OCBinMDF_TypeADriverMap(void* handle) : base((OCDummy)null) {
        // Map wrappers keep the caller's pointer directly. Unlike the handle wrappers, no slot is
        // allocated and nothing is copied.
        try {
             NativeHandle = handle;
             // This wrapper claims ownership, so the caller must not free the same map as well.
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
    /// <para>Constructor for BinMDF_TypeADriverMap</para>
    /// </summary>
    public unsafe OCBinMDF_TypeADriverMap(void* handle, bool isOwner) : base((OCDummy)null) {
        try {
             NativeHandle = handle;
             // Pass false when the map belongs to another native object, such as a driver table.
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
    public unsafe OCBinMDF_TypeADriverMap(OCDummy dummy) : base(dummy) {
        try {
            // This leaves a null handle with ownership false, which the other constructors then
            // overwrite.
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
    public unsafe global::BinMDF_TypeADriverMap* GetHandle() {
        // The returned pointer is the same one the constructor received.
        return (global::BinMDF_TypeADriverMap*)NativeHandle;
    }
}
}
