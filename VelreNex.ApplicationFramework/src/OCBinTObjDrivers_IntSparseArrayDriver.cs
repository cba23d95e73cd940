/*
 * Wraps a native Handle_BinTObjDrivers_IntSparseArrayDriver as an OCBinMDF_ADriver and keeps its
 * address in the inherited NativeHandle. Both pointer constructors copy the 8-byte value that
 * handle points to into a new block from Module1.aoft, pass that block to Module1.aofr, and store
 * it with an ownership flag. The OCDummy constructor stores null instead, and GetHandle casts the
 * stored pointer back to the typed handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;


namespace VelreNex {


public unsafe class OCBinTObjDrivers_IntSparseArrayDriver: OCBinMDF_ADriver {

public OCBinTObjDrivers_IntSparseArrayDriver(void* handle) : base((OCDummy)null) {
    bool constructed = false;
    try {

// handle must point to at least 8 readable bytes, because its first long is read into the block
// below.
Handle_BinTObjDrivers_IntSparseArrayDriver* handleCopy = (Handle_BinTObjDrivers_IntSparseArrayDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_BinTObjDrivers_IntSparseArrayDriver* copyResult;
Handle_BinTObjDrivers_IntSparseArrayDriver* nativeHandle;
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
        // A null block from Module1.aoft is not treated as an error: nativeHandle becomes null and
        // the object is built with no native handle.
        copyResult = (Handle_BinTObjDrivers_IntSparseArrayDriver*)(void*)(IntPtr)0;
    }
    nativeHandle = copyResult;
    copied = true;
}
finally
{
    if (!copied)
    {
        // Runs only when an exception escaped before copied was set, and hands handleCopy and
        // Module1.ugk to ___CxxCallUnwindDelDtor.
        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>)(void*)(IntPtr)(delegate*<void*, void>)(&Module1.ugk), (void*)(void*)handleCopy);
    }
}
        base.NativeHandle = (void*)(IntPtr)nativeHandle;
        base._isOwner = true;
        constructed = true;
    } finally {
        if (!constructed) {
            // If anything throws after the base constructor, the partly built object is disposed
            // before the exception propagates.
            base.Dispose(true);
        }
    }
}



public OCBinTObjDrivers_IntSparseArrayDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_BinTObjDrivers_IntSparseArrayDriver* handleCopy = (Handle_BinTObjDrivers_IntSparseArrayDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_BinTObjDrivers_IntSparseArrayDriver* copyResult;
Handle_BinTObjDrivers_IntSparseArrayDriver* nativeHandle;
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
        copyResult = (Handle_BinTObjDrivers_IntSparseArrayDriver*)(void*)(IntPtr)0;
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



public OCBinTObjDrivers_IntSparseArrayDriver(OCDummy dummy) : base(dummy) {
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
public Handle_BinTObjDrivers_IntSparseArrayDriver* GetHandle() {
    Handle_BinTObjDrivers_IntSparseArrayDriver* result = (Handle_BinTObjDrivers_IntSparseArrayDriver*)base.NativeHandle;
    return result;
}


}


}
