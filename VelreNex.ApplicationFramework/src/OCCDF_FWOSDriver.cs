/*
 * Wraps a native Handle_CDF_FWOSDriver as an OCCDF_MetaDataDriver. Every constructor first runs
 * OCCDF_MetaDataDriver(OCDummy), which sets NativeHandle to null, and then overwrites it. The
 * pointer constructors place a copy of the caller's handle value in a new 8-byte block from
 * Module1.aoft and pass it to Module1.aofr before storing it. GetHandle returns that block typed.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;


namespace VelreNex {


public unsafe class OCCDF_FWOSDriver: OCCDF_MetaDataDriver {

public OCCDF_FWOSDriver(void* handle) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_CDF_FWOSDriver* handleCopy = (Handle_CDF_FWOSDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_CDF_FWOSDriver* copyResult;
Handle_CDF_FWOSDriver* nativeHandle;
try
{
    if ((IntPtr)handleCopy != IntPtr.Zero)
    {
        *((long*)handleCopy) = *((long*)handle);
        // Module1.aofr is called on the copy, after the handle value has been written into it.
        Module1.aofr((Handle_Standard_Transient*)handleCopy);
        copyResult = handleCopy;
    }
    else
    {
        copyResult = (Handle_CDF_FWOSDriver*)(void*)(IntPtr)0;
    }
    nativeHandle = copyResult;
    // copied turns true only after both the write and Module1.aofr complete.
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
            // Disposes before the exception propagates if anything after the base call failed.
            base.Dispose(true);
        }
    }
}



/// <summary>
/// Same steps as above, with _isOwner taken from isOwner.
/// </summary>
public OCCDF_FWOSDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_CDF_FWOSDriver* handleCopy = (Handle_CDF_FWOSDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_CDF_FWOSDriver* copyResult;
Handle_CDF_FWOSDriver* nativeHandle;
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
        copyResult = (Handle_CDF_FWOSDriver*)(void*)(IntPtr)0;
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
/// The dummy goes to OCCDF_MetaDataDriver's OCDummy constructor, which also sets NativeHandle to
/// null.
/// </summary>
public OCCDF_FWOSDriver(OCDummy dummy) : base(dummy) {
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
/// Yields null when built from OCDummy or when Module1.aoft returned null.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public Handle_CDF_FWOSDriver* GetHandle() {
    Handle_CDF_FWOSDriver* result = (Handle_CDF_FWOSDriver*)base.NativeHandle;
    return result;
}


}


}
