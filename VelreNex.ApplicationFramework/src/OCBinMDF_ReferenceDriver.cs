namespace VelreNex {
/// <remarks>
/// Exported native class : BinMDF_ReferenceDriver*
/// </remarks>
public class OCBinMDF_ReferenceDriver : OCBinMDF_ADriver {

    /// <summary>
    /// <para>Constructor for Handle_BinMDF_ReferenceDriver</para>
    /// </summary>
    public unsafe OCBinMDF_ReferenceDriver(void* handle) : base((OCDummy)null) {
        try {
            // This wrapper gets its own 8-byte handle slot, which is filled from the caller's
            // handle.
            global::Handle_BinMDF_ReferenceDriver* localNativeHandle = (global::Handle_BinMDF_ReferenceDriver*)ExternFunctions.aoft(8);
           
            try {
            // If allocation returns null, the copy is skipped and NativeHandle becomes null.
            if (localNativeHandle != null) {
                
                *(void**)localNativeHandle = *(void**)handle;
                
                // The copy is passed to aofr as a Standard_Transient handle, the same as for every
                // driver.
                ExternFunctions.aofr((global::Handle_Standard_Transient*)localNativeHandle);
                
            }
            } catch {
                // If the copy or the aofr call throws, the slot is released here before the
                // exception propagates.
                ExternFunctions.___CxxCallUnwindDelDtor((delegate* <void*, void>)&ExternFunctions.ugk, (void*)localNativeHandle);
                throw;
            }
             // The handle is published only once the slot is complete.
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
    /// <para>Constructor for Handle_BinMDF_ReferenceDriver</para>
    /// </summary>
    public unsafe OCBinMDF_ReferenceDriver(void* handle, bool isOwner) : base((OCDummy)null) {
        try {
            // The handle must point to a readable driver handle, because its first word is copied.
            global::Handle_BinMDF_ReferenceDriver* localNativeHandle = (global::Handle_BinMDF_ReferenceDriver*)ExternFunctions.aoft(8);
           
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
             // The slot belongs to this wrapper, but release is governed by isOwner.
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
    public unsafe OCBinMDF_ReferenceDriver(OCDummy dummy) : base(dummy) {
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
    public unsafe global::Handle_BinMDF_ReferenceDriver* GetHandle() {
        // This returns the wrapper's slot.
        return (global::Handle_BinMDF_ReferenceDriver*)NativeHandle;
    }
}
}
