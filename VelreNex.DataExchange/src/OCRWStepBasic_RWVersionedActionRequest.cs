/*
 * Wraps a native RWStepBasic_RWVersionedActionRequest pointer without copying it and keeps a flag
 * saying whether the wrapper owns it. GetHandle returns the stored pointer under its native type.
 * The Dispose pattern sends both disposal paths to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex {
public partial class OCRWStepBasic_RWVersionedActionRequest : IDisposable
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// True from the one-argument constructor and the caller's value from the two-argument one; it
    /// is false after the dummy constructor.
    /// </summary>
    protected bool _isOwner;
    public unsafe OCRWStepBasic_RWVersionedActionRequest(void* handle)
    {
        NativeHandle = handle;
        _isOwner = true;
    }

    public unsafe OCRWStepBasic_RWVersionedActionRequest(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
        NativeHandle = handle;
        _isOwner = isOwner;
    }

    /// <summary>
    /// Creates a wrapper with no native object; GetHandle on it yields null.
    /// </summary>
    public unsafe OCRWStepBasic_RWVersionedActionRequest(OCDummy dummy)
    {
        NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepBasic_RWVersionedActionRequest* GetHandle()
    {
        return (RWStepBasic_RWVersionedActionRequest*)NativeHandle;
    }
    /// <summary>
    /// Both helpers lead to the same cleanup routine that Dispose(bool) uses.
    /// </summary>
    void ReleaseOnDispose() { __OCCleanUp__(); }
    void ReleaseOnFinalize() { __OCCleanUp__(); }
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            __OCCleanUp__();
        }
        else
        {
            __OCCleanUp__();
        }
    }
    /// <summary>
    /// Cleanup happens first, then finalization is suppressed so the object is not cleaned up again
    /// by the runtime.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}
