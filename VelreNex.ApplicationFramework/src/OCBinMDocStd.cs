namespace VelreNex {
/// <remarks>
/// Exported native class : BinMDocStd
/// </remarks>
public partial class OCBinMDocStd : System.IDisposable {
    /// <summary>
    /// This is public and writable. Overwriting it redirects what cleanup works on.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// Determines whether this C# class is responsible for deallocating the associated native instance
    /// </summary>
    protected bool _isOwner;

    /// <summary>
    /// <para>Constructor for BinMDocStd</para>
    /// </summary>
    public unsafe OCBinMDocStd(void* handle) {
        // The pointer is stored as given. Null is accepted, and the native object must outlive the
        // wrapper.
        NativeHandle = handle;
        _isOwner = true;
    }
    /// <summary>
    /// <para>Constructor for BinMDocStd</para>
    /// </summary>
    public unsafe OCBinMDocStd(void* handle, bool isOwner) {
        NativeHandle = handle;
        _isOwner = isOwner;
    }

    /// <summary>
    /// <para>IMPORTANT: You, as consumer of this class library, do not need to call this constructor</para> 
    /// <para>It it used exclusively internally by the class library itself.</para> 
    /// <para>Normally the implementor of derived classes should include this constructor also, but since we don't use inheritance we are exempt from this rule.</para> 
    /// </summary>
    public unsafe OCBinMDocStd(OCDummy dummy) {
        // _isOwner is left false, so nothing is claimed.
        NativeHandle = null;
    }

    /// <summary>
    /// <para>INTERNAL USE ONLY: Gets the native pointer to the class.</para> 
    /// <para>Do not rely on receveing a pointer to the native class, it can be anything, convertetd, reinterpretet, etc.</para> 
    /// <para>Treat it as singe handle that identifies this wrapper class.</para> 
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::BinMDocStd* GetHandle() {
        return (global::BinMDocStd*)NativeHandle;
    }

    /// <summary>
    /// Each private helper only calls __OCCleanUp__. Using one together with Dispose repeats
    /// cleanup.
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
            // Both paths perform the same native cleanup. The finalizer path must not use other
            // managed objects.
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
        // This is suppressed only after cleanup returns. A throwing cleanup leaves the finalizer
        // to run again later.
        System.GC.SuppressFinalize(this);
    }
}
}
