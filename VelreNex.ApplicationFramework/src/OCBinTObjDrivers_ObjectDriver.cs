/*
 * Holds a native Handle_BinTObjDrivers_ObjectDriver behind an OCBinMDF_ADriver wrapper. The
 * pointer constructors copy the handle value into a new 8-byte block from Module1.aoft, pass it to
 * Module1.aofr, and put the block in NativeHandle with an ownership flag. If anything throws along
 * the way, the block goes to ___CxxCallUnwindDelDtor and the wrapper is disposed. The OCDummy
 * constructor leaves NativeHandle null, and GetHandle returns it typed.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;


namespace VelreNex {


public unsafe class OCBinTObjDrivers_ObjectDriver: OCBinMDF_ADriver {

public OCBinTObjDrivers_ObjectDriver(void* handle) : base((OCDummy)null) {
    bool constructed = false;
    try {

// The 8 requested matches the one long written into the block below.
Handle_BinTObjDrivers_ObjectDriver* handleCopy = (Handle_BinTObjDrivers_ObjectDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_BinTObjDrivers_ObjectDriver* copyResult;
Handle_BinTObjDrivers_ObjectDriver* nativeHandle;
try
{
    // The copy happens only when Module1.aoft returned a non-null block; otherwise the wrapper
    // holds null.
    if ((IntPtr)handleCopy != IntPtr.Zero)
    {
        *((long*)handleCopy) = *((long*)handle);
        Module1.aofr((Handle_Standard_Transient*)handleCopy);
        copyResult = handleCopy;
    }
    else
    {
        copyResult = (Handle_BinTObjDrivers_ObjectDriver*)(void*)(IntPtr)0;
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
        // This overload always takes ownership, unlike the _isOwner = isOwner in the next
        // constructor.
        base._isOwner = true;
        constructed = true;
    } finally {
        if (!constructed) {
            base.Dispose(true);
        }
    }
}



/// <summary>
/// Differs from the first constructor only in taking ownership from isOwner.
/// </summary>
public OCBinTObjDrivers_ObjectDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_BinTObjDrivers_ObjectDriver* handleCopy = (Handle_BinTObjDrivers_ObjectDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_BinTObjDrivers_ObjectDriver* copyResult;
Handle_BinTObjDrivers_ObjectDriver* nativeHandle;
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
        copyResult = (Handle_BinTObjDrivers_ObjectDriver*)(void*)(IntPtr)0;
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



public OCBinTObjDrivers_ObjectDriver(OCDummy dummy) : base(dummy) {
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
/// Hidden from editor completion. The result is null for instances built from OCDummy or when
/// Module1.aoft returned null.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public Handle_BinTObjDrivers_ObjectDriver* GetHandle() {
    Handle_BinTObjDrivers_ObjectDriver* result = (Handle_BinTObjDrivers_ObjectDriver*)base.NativeHandle;
    return result;
}


}


}
