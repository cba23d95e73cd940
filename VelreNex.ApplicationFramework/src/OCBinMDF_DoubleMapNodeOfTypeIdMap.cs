namespace VelreNex {
/// <remarks>
/// Exported native class : BinMDF_DoubleMapNodeOfTypeIdMap* : BinMDF_MapNodeOfTypeIdMap
/// </remarks>
public class OCBinMDF_DoubleMapNodeOfTypeIdMap : OCTCollection_MapNode {

    /// <summary>
    /// <para>Constructor for Handle_BinMDF_DoubleMapNodeOfTypeIdMap</para>
    /// </summary>
    public unsafe OCBinMDF_DoubleMapNodeOfTypeIdMap(void* handle) : base((OCDummy)null) {
        // The same pattern applies as for the other nodes: allocate an 8-byte slot, copy the
        // handle word, and call aofr.
        try {
            global::Handle_BinMDF_DoubleMapNodeOfTypeIdMap* localNativeHandle = (global::Handle_BinMDF_DoubleMapNodeOfTypeIdMap*)ExternFunctions.aoft(8);
           
            // The inner try covers only the copy and the aofr call, so the slot can be freed
            // before the outer dispose runs.
            try {
            // A null allocation leaves NativeHandle null, and no exception is raised.
            if (localNativeHandle != null) {
                
                *(void**)localNativeHandle = *(void**)handle;
                
                // The node slot is passed on as a Standard_Transient handle.
                ExternFunctions.aofr((global::Handle_Standard_Transient*)localNativeHandle);
                
            }
            } catch {
                // The slot goes to ugk through the unwind helper, and the exception is then
                // rethrown to the outer catch.
                ExternFunctions.___CxxCallUnwindDelDtor((delegate* <void*, void>)&ExternFunctions.ugk, (void*)localNativeHandle);
                throw;
            }
             // The slot is published only after it has been filled.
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
    /// <para>Constructor for Handle_BinMDF_DoubleMapNodeOfTypeIdMap</para>
    /// </summary>
    public unsafe OCBinMDF_DoubleMapNodeOfTypeIdMap(void* handle, bool isOwner) : base((OCDummy)null) {
        try {
            // The handle argument is dereferenced and must never be null.
            global::Handle_BinMDF_DoubleMapNodeOfTypeIdMap* localNativeHandle = (global::Handle_BinMDF_DoubleMapNodeOfTypeIdMap*)ExternFunctions.aoft(8);
           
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
             // The slot is allocated here even when isOwner is false.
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
    public unsafe OCBinMDF_DoubleMapNodeOfTypeIdMap(OCDummy dummy) : base(dummy) {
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
    public unsafe global::Handle_BinMDF_DoubleMapNodeOfTypeIdMap* GetHandle() {
        // This returns the copied slot, not the argument.
        return (global::Handle_BinMDF_DoubleMapNodeOfTypeIdMap*)NativeHandle;
    }
}
}
