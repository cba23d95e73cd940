/*
 * Wraps a native Handle_BinTObjDrivers_ReferenceDriver in an OCBinMDF_ADriver subclass.
 * Construction from a pointer runs in two guarded stages. An inner try fills a new block from
 * Module1.aoft with the caller's handle value and passes it to Module1.aofr. An outer try stores
 * that block and the ownership flag, and disposes the wrapper if either stage throws. The OCDummy
 * constructor stores null, and GetHandle reads the pointer back.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;


namespace VelreNex {


public unsafe class OCBinTObjDrivers_ReferenceDriver: OCBinMDF_ADriver {

/// <summary>
/// Takes ownership unconditionally. handle is read through, so it must point to at least 8 readable
/// bytes.
/// </summary>
public OCBinTObjDrivers_ReferenceDriver(void* handle) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_BinTObjDrivers_ReferenceDriver* handleCopy = (Handle_BinTObjDrivers_ReferenceDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_BinTObjDrivers_ReferenceDriver* copyResult;
Handle_BinTObjDrivers_ReferenceDriver* nativeHandle;
try
{
    if ((IntPtr)handleCopy != IntPtr.Zero)
    {
        *((long*)handleCopy) = *((long*)handle);
        // Module1.aofr receives the copy typed as Handle_Standard_Transient*, not the caller's
        // original handle.
        Module1.aofr((Handle_Standard_Transient*)handleCopy);
        copyResult = handleCopy;
    }
    else
    {
        copyResult = (Handle_BinTObjDrivers_ReferenceDriver*)(void*)(IntPtr)0;
    }
    nativeHandle = copyResult;
    copied = true;
}
finally
{
    // copied is still false only when the copy or the Module1.aofr call threw.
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



public OCBinTObjDrivers_ReferenceDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_BinTObjDrivers_ReferenceDriver* handleCopy = (Handle_BinTObjDrivers_ReferenceDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_BinTObjDrivers_ReferenceDriver* copyResult;
Handle_BinTObjDrivers_ReferenceDriver* nativeHandle;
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
        copyResult = (Handle_BinTObjDrivers_ReferenceDriver*)(void*)(IntPtr)0;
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
        // Unlike the one-argument form, ownership follows the caller's flag.
        base._isOwner = isOwner;
        constructed = true;
    } finally {
        if (!constructed) {
            base.Dispose(true);
        }
    }
}



/// <summary>
/// Builds an empty wrapper: the base receives the dummy, and NativeHandle is null.
/// </summary>
public OCBinTObjDrivers_ReferenceDriver(OCDummy dummy) : base(dummy) {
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

[EditorBrowsable(EditorBrowsableState.Never)]
public Handle_BinTObjDrivers_ReferenceDriver* GetHandle() {
    Handle_BinTObjDrivers_ReferenceDriver* result = (Handle_BinTObjDrivers_ReferenceDriver*)base.NativeHandle;
    return result;
}


}


}
