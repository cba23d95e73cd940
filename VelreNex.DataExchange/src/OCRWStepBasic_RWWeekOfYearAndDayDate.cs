/*
 * Stores a raw, uncopied pointer to a native RWStepBasic_RWWeekOfYearAndDayDate object along with
 * an ownership flag. GetHandle returns the pointer typed. Explicit disposal and finalization are
 * both routed to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex {
public partial class OCRWStepBasic_RWWeekOfYearAndDayDate : IDisposable
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;
    public unsafe OCRWStepBasic_RWWeekOfYearAndDayDate(void* handle)
    {
        NativeHandle = handle;
        _isOwner = true;
    }

    /// <summary>
    /// The pointer is kept as is, and the one-byte marshalled isOwner decides ownership.
    /// </summary>
    public unsafe OCRWStepBasic_RWWeekOfYearAndDayDate(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
        NativeHandle = handle;
        _isOwner = isOwner;
    }

    /// <summary>
    /// Gives a wrapper with a null NativeHandle and _isOwner left false.
    /// </summary>
    public unsafe OCRWStepBasic_RWWeekOfYearAndDayDate(OCDummy dummy)
    {
        NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepBasic_RWWeekOfYearAndDayDate* GetHandle()
    {
        // This is a plain cast of the stored pointer, so it is null when nothing was attached.
        return (RWStepBasic_RWWeekOfYearAndDayDate*)NativeHandle;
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
    /// Calls Dispose(true) and then removes the object from finalization, so the runtime does not
    /// repeat the cleanup.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}
