/*
 * Keeps an uncopied pointer to a native RWStepDimTol_RWAngularityTolerance object and a flag for
 * whether the wrapper owns it. GetHandle hands the pointer back typed. Every disposal route,
 * explicit or from finalization, calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex {
public partial class OCRWStepDimTol_RWAngularityTolerance : IDisposable
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;
    /// <summary>
    /// Marks the wrapper as owner unconditionally; the two-argument constructor lets the caller
    /// choose instead.
    /// </summary>
    public unsafe OCRWStepDimTol_RWAngularityTolerance(void* handle)
    {
        NativeHandle = handle;
        _isOwner = true;
    }

    public unsafe OCRWStepDimTol_RWAngularityTolerance(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
        NativeHandle = handle;
        _isOwner = isOwner;
    }

    /// <summary>
    /// No native object is attached; NativeHandle is null and ownership stays false.
    /// </summary>
    public unsafe OCRWStepDimTol_RWAngularityTolerance(OCDummy dummy)
    {
        NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepDimTol_RWAngularityTolerance* GetHandle()
    {
        return (RWStepDimTol_RWAngularityTolerance*)NativeHandle;
    }
    void ReleaseOnDispose() { __OCCleanUp__(); }
    void ReleaseOnFinalize() { __OCCleanUp__(); }
    /// <summary>
    /// Both values of disposing lead to the same __OCCleanUp__ call.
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
    /// Finalization is suppressed only after Dispose(true) has cleaned up.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}
