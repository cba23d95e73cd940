namespace VelreNex {
/// <remarks>
/// Exported native class : BinMDataXtd_ShapeDriver*
/// </remarks>
public class OCBinMDataXtd_ShapeDriver : OCBinMDF_ADriver {

    /// <summary>
    /// <para>Constructor for Handle_BinMDataXtd_ShapeDriver</para>
    /// </summary>
    public unsafe OCBinMDataXtd_ShapeDriver(void* handle) : base((OCDummy)null) {
        // Both nesting levels matter. The inner catch deals with the freshly allocated block, and
        // the outer catch then disposes the base before rethrowing.
        try {
            // The 8-byte block becomes this wrapper's own handle slot. It is separate from the
            // caller's block, so the caller may release its own handle independently.
            global::Handle_BinMDataXtd_ShapeDriver* localNativeHandle = (global::Handle_BinMDataXtd_ShapeDriver*)ExternFunctions.aoft(8);
           
            try {
            // If aoft returns null, the copy is skipped and NativeHandle ends up null without any
            // exception.
            if (localNativeHandle != null) {
                
                *(void**)localNativeHandle = *(void**)handle;
                
                // The copied slot is passed on as a Standard_Transient handle. Every driver
                // wrapper does this, whatever its concrete type.
                ExternFunctions.aofr((global::Handle_Standard_Transient*)localNativeHandle);
                
            }
            } catch {
                // This runs only if the copy or the aofr call throws. The half-built block goes to
                // ugk through the unwind helper, so it does not outlive the failed constructor.
                ExternFunctions.___CxxCallUnwindDelDtor((delegate* <void*, void>)&ExternFunctions.ugk, (void*)localNativeHandle);
                throw;
            }
             // NativeHandle is assigned only after the copy succeeds, so a failed constructor
             // never publishes a partly initialised handle.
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
    /// <para>Constructor for Handle_BinMDataXtd_ShapeDriver</para>
    /// </summary>
    public unsafe OCBinMDataXtd_ShapeDriver(void* handle, bool isOwner) : base((OCDummy)null) {
        try {
            // The handle argument is dereferenced, so it must point to a readable handle slot and
            // must never be null.
            global::Handle_BinMDataXtd_ShapeDriver* localNativeHandle = (global::Handle_BinMDataXtd_ShapeDriver*)ExternFunctions.aoft(8);
           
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
             // Ownership is taken from the argument, but the 8-byte slot is allocated here either
             // way. Passing false leaves that slot to whoever else releases it.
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
    public unsafe OCBinMDataXtd_ShapeDriver(OCDummy dummy) : base(dummy) {
        try {
            // _isOwner keeps its default of false, so cleanup of a wrapper built this way has no
            // owned native object to release.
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
    public unsafe global::Handle_BinMDataXtd_ShapeDriver* GetHandle() {
        // This returns the wrapper's own copied slot, not the pointer given to the constructor.
        return (global::Handle_BinMDataXtd_ShapeDriver*)NativeHandle;
    }
}
}
