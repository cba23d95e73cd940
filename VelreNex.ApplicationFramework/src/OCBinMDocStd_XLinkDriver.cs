namespace VelreNex {
/// <remarks>
/// Exported native class : BinMDocStd_XLinkDriver*
/// </remarks>
public class OCBinMDocStd_XLinkDriver : OCBinMDF_ADriver {

    /// <summary>
    /// <para>Constructor for Handle_BinMDocStd_XLinkDriver</para>
    /// </summary>
    public unsafe OCBinMDocStd_XLinkDriver(void* handle) : base((OCDummy)null) {
        // A new 8-byte slot is allocated and receives a copy of the caller's link-driver handle.
        try {
            global::Handle_BinMDocStd_XLinkDriver* localNativeHandle = (global::Handle_BinMDocStd_XLinkDriver*)ExternFunctions.aoft(8);
           
            try {
            // If allocation returns null, the copy is skipped and NativeHandle ends up null.
            if (localNativeHandle != null) {
                
                *(void**)localNativeHandle = *(void**)handle;
                
                // The slot is passed to aofr as a Standard_Transient handle.
                ExternFunctions.aofr((global::Handle_Standard_Transient*)localNativeHandle);
                
            }
            } catch {
                // On failure, the slot goes to ugk through the unwind helper before the rethrow.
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
    /// <para>Constructor for Handle_BinMDocStd_XLinkDriver</para>
    /// </summary>
    public unsafe OCBinMDocStd_XLinkDriver(void* handle, bool isOwner) : base((OCDummy)null) {
        try {
            // The first word of the handle argument is read, so it must be a valid pointer.
            global::Handle_BinMDocStd_XLinkDriver* localNativeHandle = (global::Handle_BinMDocStd_XLinkDriver*)ExternFunctions.aoft(8);
           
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
             // The slot is allocated here, while ownership follows the argument.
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
    public unsafe OCBinMDocStd_XLinkDriver(OCDummy dummy) : base(dummy) {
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
    public unsafe global::Handle_BinMDocStd_XLinkDriver* GetHandle() {
        // This returns this wrapper's own slot.
        return (global::Handle_BinMDocStd_XLinkDriver*)NativeHandle;
    }
}
}
