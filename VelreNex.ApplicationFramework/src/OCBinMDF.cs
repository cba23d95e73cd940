namespace VelreNex {
/// <remarks>
/// Exported native class : BinMDF
/// </remarks>
public partial class OCBinMDF : System.IDisposable {
    /// <summary>
    /// This is public and writable. Replacing it after construction changes what __OCCleanUp__
    /// works on.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// Determines whether this C# class is responsible for deallocating the associated native instance
    /// </summary>
    protected bool _isOwner;

    /// <summary>
    /// <para>Constructor for BinMDF</para>
    /// </summary>
    public unsafe OCBinMDF(void* handle) {
        // The pointer is stored as given, with no copy. The native object must stay alive while
        // this wrapper uses it, and a null pointer is accepted.
        NativeHandle = handle;
        _isOwner = true;
    }
    /// <summary>
    /// <para>Constructor for BinMDF</para>
    /// </summary>
    public unsafe OCBinMDF(void* handle, bool isOwner) {
        NativeHandle = handle;
        _isOwner = isOwner;
    }

    /// <summary>
    /// <para>IMPORTANT: You, as consumer of this class library, do not need to call this constructor</para> 
    /// <para>It it used exclusively internally by the class library itself.</para> 
    /// <para>Normally the implementor of derived classes should include this constructor also, but since we don't use inheritance we are exempt from this rule.</para> 
    /// </summary>
    public unsafe OCBinMDF(OCDummy dummy) {
        // _isOwner stays false here, so this wrapper never claims the null handle.
        NativeHandle = null;
    }

    /// <summary>
    /// <para>INTERNAL USE ONLY: Gets the native pointer to the class.</para> 
    /// <para>Do not rely on receveing a pointer to the native class, it can be anything, convertetd, reinterpretet, etc.</para> 
    /// <para>Treat it as singe handle that identifies this wrapper class.</para> 
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::BinMDF* GetHandle() {
        return (global::BinMDF*)NativeHandle;
    }

    /// <summary>
    /// Both private dispose helpers only forward to __OCCleanUp__. Calling either one together with
    /// Dispose runs cleanup twice.
    /// </summary>
    private void ____dispose____() {
        __OCCleanUp__();
    }

    private void ___dispose___() {
        __OCCleanUp__();
    }

    /// <summary>
    ///  Dispose whether called from Dispose or GC. By checking bool disposing you can set if managed object should be disposed. 
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
            // Both branches run the same native cleanup. Only the finalizer path must avoid
            // touching other managed objects.
            if (disposing) {
                //Managed cleanup code here, while managed refs still valid
                //But, do not call methods on branded C# object which holds NativeHandle

                // Free native handle if we own it
                __OCCleanUp__();
            } else {
                //disposing is false only in situation when the is garbage collected
                //and it is called from finilizer, so no managed objects
                try
                {
                    //Unmanaged cleanup code here
                    __OCCleanUp__();
                }
                finally
                {
                }
            }
    }
    /// <summary>
    /// Calling Dispose cleans up derrived classes and call the base classes disposers)
    /// </summary>
    public void Dispose() {
        Dispose(true);
        // Finalization is suppressed only after cleanup returns. If cleanup throws, the finalizer
        // still runs later and cleans up again.
        System.GC.SuppressFinalize(this);
    }
}
}
