/*
 * Gives managed code an OCBinMDF_ADriver-derived wrapper around a native
 * Handle_BinTObjDrivers_ModelDriver held in the inherited NativeHandle. Each pointer constructor
 * reads the handle value from the caller and writes it into a new 8-byte block from Module1.aoft.
 * It then passes that block to Module1.aofr and records it, with ownership either fixed or chosen
 * by the caller. The OCDummy constructor records null, and GetHandle returns the stored pointer
 * typed.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;


namespace VelreNex {


public unsafe class OCBinTObjDrivers_ModelDriver: OCBinMDF_ADriver {

/// <summary>
/// Same as the two-argument constructor with isOwner set to true.
/// </summary>
public OCBinTObjDrivers_ModelDriver(void* handle) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_BinTObjDrivers_ModelDriver* handleCopy = (Handle_BinTObjDrivers_ModelDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_BinTObjDrivers_ModelDriver* copyResult;
Handle_BinTObjDrivers_ModelDriver* nativeHandle;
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
        copyResult = (Handle_BinTObjDrivers_ModelDriver*)(void*)(IntPtr)0;
    }
    // copied is set only after the copy and the Module1.aofr call finish, so the finally below can
    // tell success from an exception.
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
        base._isOwner = true;
        constructed = true;
    } finally {
        if (!constructed) {
            base.Dispose(true);
        }
    }
}



/// <summary>
/// isOwner is stored as given; nothing else differs from the one-argument form.
/// </summary>
public OCBinTObjDrivers_ModelDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_BinTObjDrivers_ModelDriver* handleCopy = (Handle_BinTObjDrivers_ModelDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_BinTObjDrivers_ModelDriver* copyResult;
Handle_BinTObjDrivers_ModelDriver* nativeHandle;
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
        copyResult = (Handle_BinTObjDrivers_ModelDriver*)(void*)(IntPtr)0;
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
        base._isOwner = isOwner;
        constructed = true;
    } finally {
        if (!constructed) {
            base.Dispose(true);
        }
    }
}



/// <summary>
/// Leaves NativeHandle null, so GetHandle on such an instance returns null.
/// </summary>
public OCBinTObjDrivers_ModelDriver(OCDummy dummy) : base(dummy) {
    bool constructed = false;
    try {
        base.NativeHandle = null;
        constructed = true;
    } finally {
        if (!constructed) {
            // Disposes only if setting NativeHandle threw.
            base.Dispose(true);
        }
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public Handle_BinTObjDrivers_ModelDriver* GetHandle() {
    Handle_BinTObjDrivers_ModelDriver* result = (Handle_BinTObjDrivers_ModelDriver*)base.NativeHandle;
    return result;
}


}


}
