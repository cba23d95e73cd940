/*
 * Holds a raw pointer to a native RWStepBasic_RWSolidAngleUnit object and does not copy it. It
 * records whether this wrapper owns that object and hands it back typed through GetHandle.
 * Disposal goes to __OCCleanUp__ in both the disposing and the finalizing path.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex {
public partial class OCRWStepBasic_RWSolidAngleUnit : IDisposable
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    /// <summary>
    /// Set to true by the one-argument constructor and to the caller's flag by the two-argument
    /// one; the dummy constructor leaves it at its default of false.
    /// </summary>
    protected bool _isOwner;
    public unsafe OCRWStepBasic_RWSolidAngleUnit(void* handle)
    {
        NativeHandle = handle;
        _isOwner = true;
    }

    public unsafe OCRWStepBasic_RWSolidAngleUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
        NativeHandle = handle;
        _isOwner = isOwner;
    }

    /// <summary>
    /// Builds an empty wrapper whose NativeHandle is null, so GetHandle returns null.
    /// </summary>
    public unsafe OCRWStepBasic_RWSolidAngleUnit(OCDummy dummy)
    {
        NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepBasic_RWSolidAngleUnit* GetHandle()
    {
        return (RWStepBasic_RWSolidAngleUnit*)NativeHandle;
    }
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
    /// Cleanup has already run through Dispose(true), so the object is taken off the finalization
    /// queue.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}
