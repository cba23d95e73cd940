namespace VelreNex {
/// <remarks>
/// Exported native class : BinMDF_DataMapNodeOfTypeADriverMap* : BinMDF_MapNodeOfTypeADriverMap
/// </remarks>
public class OCBinMDF_DataMapNodeOfTypeADriverMap : OCTCollection_MapNode {

    /// <summary>
    /// <para>Constructor for Handle_BinMDF_DataMapNodeOfTypeADriverMap</para>
    /// </summary>
    public unsafe OCBinMDF_DataMapNodeOfTypeADriverMap(void* handle) : base((OCDummy)null) {
        // A map node is held by handle, like the drivers. A new 8-byte slot receives a copy of the
        // caller's handle word.
        try {
            // The allocation happens inside the outer try, so a failure anywhere later still
            // reaches base.Dispose.
            global::Handle_BinMDF_DataMapNodeOfTypeADriverMap* localNativeHandle = (global::Handle_BinMDF_DataMapNodeOfTypeADriverMap*)ExternFunctions.aoft(8);
           
            try {
            // A null allocation skips the copy, and the wrapper is left with a null NativeHandle.
            if (localNativeHandle != null) {
                
                *(void**)localNativeHandle = *(void**)handle;
                
                // The node handle is passed as a Standard_Transient handle because the node is a
                // transient object.
                ExternFunctions.aofr((global::Handle_Standard_Transient*)localNativeHandle);
                
            }
            } catch {
                // This path frees only this wrapper's slot. The caller's handle stays untouched.
                ExternFunctions.___CxxCallUnwindDelDtor((delegate* <void*, void>)&ExternFunctions.ugk, (void*)localNativeHandle);
                throw;
            }
             // The slot is published only after the copy and the aofr call have completed.
             NativeHandle = localNativeHandle;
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
    /// <para>Constructor for Handle_BinMDF_DataMapNodeOfTypeADriverMap</para>
    /// </summary>
    public unsafe OCBinMDF_DataMapNodeOfTypeADriverMap(void* handle, bool isOwner) : base((OCDummy)null) {
        try {
            // The handle must point to a valid node handle, because its first word is read
            // directly.
            global::Handle_BinMDF_DataMapNodeOfTypeADriverMap* localNativeHandle = (global::Handle_BinMDF_DataMapNodeOfTypeADriverMap*)ExternFunctions.aoft(8);
           
            try {
            if (localNativeHandle != null) {
                
                *(void**)localNativeHandle = *(void**)handle;
                
                ExternFunctions.aofr((global::Handle_Standard_Transient*)localNativeHandle);
                
            }
            } catch {
                ExternFunctions.___CxxCallUnwindDelDtor((delegate* <void*, void>)&ExternFunctions.ugk, (void*)localNativeHandle);
                throw;
            }
             NativeHandle = localNativeHandle;
             // The ownership flag comes from the caller, but the slot is allocated regardless.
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
    public unsafe OCBinMDF_DataMapNodeOfTypeADriverMap(OCDummy dummy) : base(dummy) {
        try {
            // The handle stays null and ownership stays false.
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
    public unsafe global::Handle_BinMDF_DataMapNodeOfTypeADriverMap* GetHandle() {
        // This returns the wrapper's own copied slot.
        return (global::Handle_BinMDF_DataMapNodeOfTypeADriverMap*)NativeHandle;
    }
}
}
