/*
 * Stores a native RWStepBasic_RWUncertaintyMeasureWithUnit pointer exactly as passed in and
 * remembers whether this wrapper owns it. The pointer is exposed typed through GetHandle. The
 * disposing and finalizing routes both end in the same __OCCleanUp__ call.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex {
public partial class OCRWStepBasic_RWUncertaintyMeasureWithUnit : IDisposable
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;
    /// <summary>
    /// The one-argument form always marks the wrapper as owner; use the two-argument form to wrap a
    /// pointer the caller keeps.
    /// </summary>
    public unsafe OCRWStepBasic_RWUncertaintyMeasureWithUnit(void* handle)
    {
        NativeHandle = handle;
        _isOwner = true;
    }

    public unsafe OCRWStepBasic_RWUncertaintyMeasureWithUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
        NativeHandle = handle;
        _isOwner = isOwner;
    }

    /// <summary>
    /// Yields a placeholder with NativeHandle null; no native object is attached.
    /// </summary>
    public unsafe OCRWStepBasic_RWUncertaintyMeasureWithUnit(OCDummy dummy)
    {
        NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepBasic_RWUncertaintyMeasureWithUnit* GetHandle()
    {
        return (RWStepBasic_RWUncertaintyMeasureWithUnit*)NativeHandle;
    }
    void ReleaseOnDispose() { __OCCleanUp__(); }
    void ReleaseOnFinalize() { __OCCleanUp__(); }
    /// <summary>
    /// The disposing flag does not change the outcome, because both branches make the same cleanup
    /// call.
    /// </summary>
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
    /// Runs the cleanup, then stops the runtime from finalizing this already-cleaned object.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}
