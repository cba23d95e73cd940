namespace VelreNex {
/// <remarks>
/// Exported native class : BinMDF_TagSourceDriver*
/// </remarks>
public class OCBinMDF_TagSourceDriver : OCBinMDF_ADriver {

    /// <summary>
    /// <para>Constructor for Handle_BinMDF_TagSourceDriver</para>
    /// </summary>
    public unsafe OCBinMDF_TagSourceDriver(void* handle) : base((OCDummy)null) {
        try {
            // A private 8-byte handle slot is allocated and then filled from the caller's handle.
            global::Handle_BinMDF_TagSourceDriver* localNativeHandle = (global::Handle_BinMDF_TagSourceDriver*)ExternFunctions.aoft(8);
           
            try {
            // A null allocation skips the copy and leaves NativeHandle null.
            if (localNativeHandle != null) {
                
                *(void**)localNativeHandle = *(void**)handle;
                
                // The slot is passed to aofr as a Standard_Transient handle.
                ExternFunctions.aofr((global::Handle_Standard_Transient*)localNativeHandle);
                
            }
            } catch {
                // On failure, the slot goes to ugk before the rethrow, so it is not left
                // allocated.
                ExternFunctions.___CxxCallUnwindDelDtor((delegate* <void*, void>)&ExternFunctions.ugk, (void*)localNativeHandle);
                throw;
            }
             // The handle is assigned only after the copy succeeds.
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
    /// <para>Constructor for Handle_BinMDF_TagSourceDriver</para>
    /// </summary>
    public unsafe OCBinMDF_TagSourceDriver(void* handle, bool isOwner) : base((OCDummy)null) {
        try {
            // The handle is dereferenced, so it must not be null.
            global::Handle_BinMDF_TagSourceDriver* localNativeHandle = (global::Handle_BinMDF_TagSourceDriver*)ExternFunctions.aoft(8);
           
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
             // The ownership flag comes from the caller, and the slot is allocated either way.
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
    public unsafe OCBinMDF_TagSourceDriver(OCDummy dummy) : base(dummy) {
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
    public unsafe global::Handle_BinMDF_TagSourceDriver* GetHandle() {
        // This returns the copied slot.
        return (global::Handle_BinMDF_TagSourceDriver*)NativeHandle;
    }
}
}
