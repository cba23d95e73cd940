/*
 * Keeps an uncopied pointer to a native RWStepBasic_RWThermodynamicTemperatureUnit object together
 * with an ownership flag. GetHandle returns the pointer typed. Both explicit disposal and
 * finalization clean up through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex {
public partial class OCRWStepBasic_RWThermodynamicTemperatureUnit : IDisposable
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
    protected bool _isOwner;
    public unsafe OCRWStepBasic_RWThermodynamicTemperatureUnit(void* handle)
    {
        NativeHandle = handle;
        _isOwner = true;
    }

    /// <summary>
    /// The pointer is stored as given; isOwner is marshalled as a one-byte value and kept in
    /// _isOwner.
    /// </summary>
    public unsafe OCRWStepBasic_RWThermodynamicTemperatureUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
        NativeHandle = handle;
        _isOwner = isOwner;
    }

    /// <summary>
    /// The dummy argument is not read; the result has a null NativeHandle and _isOwner stays false.
    /// </summary>
    public unsafe OCRWStepBasic_RWThermodynamicTemperatureUnit(OCDummy dummy)
    {
        NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe RWStepBasic_RWThermodynamicTemperatureUnit* GetHandle()
    {
        // This is only a reinterpreting cast, so it returns null for a dummy-built instance.
        return (RWStepBasic_RWThermodynamicTemperatureUnit*)NativeHandle;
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
    /// The object is removed from finalization once Dispose(true) has done the cleanup.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}
