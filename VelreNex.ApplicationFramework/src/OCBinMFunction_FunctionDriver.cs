namespace VelreNex {
/// <remarks>
/// Exported native class : BinMFunction_FunctionDriver*
/// </remarks>
public class OCBinMFunction_FunctionDriver : OCBinMDF_ADriver {

    /// <summary>
    /// <para>Constructor for Handle_BinMFunction_FunctionDriver</para>
    /// </summary>
    public unsafe OCBinMFunction_FunctionDriver(void* handle) : base((OCDummy)null) {
        // The function driver is held through its own 8-byte handle slot, which is filled from the
        // caller's handle.
        try {
            global::Handle_BinMFunction_FunctionDriver* localNativeHandle = (global::Handle_BinMFunction_FunctionDriver*)ExternFunctions.aoft(8);
           
            try {
            // If allocation returns null, the copy is skipped and NativeHandle becomes null
            // without any exception.
            if (localNativeHandle != null) {
                
                *(void**)localNativeHandle = *(void**)handle;
                
                // The slot is passed to aofr as a Standard_Transient handle.
                ExternFunctions.aofr((global::Handle_Standard_Transient*)localNativeHandle);
                
            }
            } catch {
                // On failure, the half-built slot goes to ugk through the unwind helper, and the
                // exception is then rethrown.
                ExternFunctions.___CxxCallUnwindDelDtor((delegate* <void*, void>)&ExternFunctions.ugk, (void*)localNativeHandle);
                throw;
            }
             // The handle is assigned only after the slot is filled.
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
    /// <para>Constructor for Handle_BinMFunction_FunctionDriver</para>
    /// </summary>
    public unsafe OCBinMFunction_FunctionDriver(void* handle, bool isOwner) : base((OCDummy)null) {
        try {
            // The handle must not be null, because its first word is copied.
            global::Handle_BinMFunction_FunctionDriver* localNativeHandle = (global::Handle_BinMFunction_FunctionDriver*)ExternFunctions.aoft(8);
           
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
             // The slot is allocated regardless, and isOwner governs release.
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
    public unsafe OCBinMFunction_FunctionDriver(OCDummy dummy) : base(dummy) {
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
    public unsafe global::Handle_BinMFunction_FunctionDriver* GetHandle() {
        // This returns the copied slot, not the constructor argument.
        return (global::Handle_BinMFunction_FunctionDriver*)NativeHandle;
    }
}
}
