/*
 * Exposes a native Handle_BinTObjDrivers_XYZDriver to managed code through an OCBinMDF_ADriver
 * subclass. The pointer constructors duplicate the handle value the caller points to into a new
 * 8-byte block from Module1.aoft. They call Module1.aofr on that block and keep it in NativeHandle
 * along with the ownership flag. The OCDummy constructor keeps null, and GetHandle returns
 * whatever NativeHandle holds, cast to the typed handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;


namespace VelreNex {


public unsafe class OCBinTObjDrivers_XYZDriver: OCBinMDF_ADriver {

/// <summary>
/// base((OCDummy)null) runs before the body, so the base part exists when the finally below calls
/// base.Dispose(true).
/// </summary>
public OCBinTObjDrivers_XYZDriver(void* handle) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_BinTObjDrivers_XYZDriver* handleCopy = (Handle_BinTObjDrivers_XYZDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_BinTObjDrivers_XYZDriver* copyResult;
Handle_BinTObjDrivers_XYZDriver* nativeHandle;
try
{
    if ((IntPtr)handleCopy != IntPtr.Zero)
    {
        *((long*)handleCopy) = *((long*)handle);
        Module1.aofr((Handle_Standard_Transient*)handleCopy);
        copyResult = handleCopy;
    }
    else
    {
        // Keeps the null from Module1.aoft instead of throwing, so the wrapper then holds no
        // native handle.
        copyResult = (Handle_BinTObjDrivers_XYZDriver*)(void*)(IntPtr)0;
    }
    nativeHandle = copyResult;
    copied = true;
}
finally
{
    if (!copied)
    {
        // Called only on the exceptional path, with Module1.ugk and handleCopy as arguments.
        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>)(void*)(IntPtr)(delegate*<void*, void>)(&Module1.ugk), (void*)(void*)handleCopy);
    }
}
        base.NativeHandle = (void*)(IntPtr)nativeHandle;
        base._isOwner = true;
        constructed = true;
    } finally {
        if (!constructed) {
            base.Dispose(true);
        }
    }
}



public OCBinTObjDrivers_XYZDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_BinTObjDrivers_XYZDriver* handleCopy = (Handle_BinTObjDrivers_XYZDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_BinTObjDrivers_XYZDriver* copyResult;
Handle_BinTObjDrivers_XYZDriver* nativeHandle;
try
{
    if ((IntPtr)handleCopy != IntPtr.Zero)
    {
        *((long*)handleCopy) = *((long*)handle);
        Module1.aofr((Handle_Standard_Transient*)handleCopy);
        copyResult = handleCopy;
    }
    else
    {
        copyResult = (Handle_BinTObjDrivers_XYZDriver*)(void*)(IntPtr)0;
    }
    nativeHandle = copyResult;
    copied = true;
}
finally
{
    if (!copied)
    {
        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>)(void*)(IntPtr)(delegate*<void*, void>)(&Module1.ugk), (void*)(void*)handleCopy);
    }
}
        base.NativeHandle = (void*)(IntPtr)nativeHandle;
        // Takes ownership from the argument rather than fixing it to true.
        base._isOwner = isOwner;
        constructed = true;
    } finally {
        if (!constructed) {
            base.Dispose(true);
        }
    }
}



public OCBinTObjDrivers_XYZDriver(OCDummy dummy) : base(dummy) {
    bool constructed = false;
    try {
        base.NativeHandle = null;
        constructed = true;
    } finally {
        if (!constructed) {
            base.Dispose(true);
        }
    }
}

/// <summary>
/// Kept out of editor completion lists by EditorBrowsableState.Never.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public Handle_BinTObjDrivers_XYZDriver* GetHandle() {
    Handle_BinTObjDrivers_XYZDriver* result = (Handle_BinTObjDrivers_XYZDriver*)base.NativeHandle;
    return result;
}


}


}
