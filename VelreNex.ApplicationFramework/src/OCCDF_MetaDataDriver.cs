/*
 * Wraps a native Handle_CDF_MetaDataDriver as an OCStandard_Transient. It is also the base of
 * OCCDF_FWOSDriver, whose constructors all enter through this class's OCDummy constructor. The
 * pointer constructors copy the caller's handle value into a new 8-byte block from Module1.aoft,
 * pass it to Module1.aofr, and store it in NativeHandle with an ownership flag. GetHandle returns
 * it typed.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;


namespace VelreNex {


public unsafe class OCCDF_MetaDataDriver: OCStandard_Transient {

/// <summary>
/// handle is dereferenced, so it must point to at least 8 readable bytes.
/// </summary>
public OCCDF_MetaDataDriver(void* handle) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_CDF_MetaDataDriver* handleCopy = (Handle_CDF_MetaDataDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_CDF_MetaDataDriver* copyResult;
Handle_CDF_MetaDataDriver* nativeHandle;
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
        // A null from Module1.aoft leaves the wrapper holding null instead of failing.
        copyResult = (Handle_CDF_MetaDataDriver*)(void*)(IntPtr)0;
    }
    nativeHandle = copyResult;
    copied = true;
}
finally
{
    if (!copied)
    {
        // Runs only on the exceptional path, before the outer finally disposes the wrapper.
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



public OCCDF_MetaDataDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_CDF_MetaDataDriver* handleCopy = (Handle_CDF_MetaDataDriver*)Module1.aoft(8UL);

bool copied = false;
Handle_CDF_MetaDataDriver* copyResult;
Handle_CDF_MetaDataDriver* nativeHandle;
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
        copyResult = (Handle_CDF_MetaDataDriver*)(void*)(IntPtr)0;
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
        // Ownership is set as the caller requests.
        base._isOwner = isOwner;
        constructed = true;
    } finally {
        if (!constructed) {
            base.Dispose(true);
        }
    }
}



/// <summary>
/// Entry point for OCCDF_FWOSDriver's constructors. For instances built from a pointer, the null
/// set here is replaced there.
/// </summary>
public OCCDF_MetaDataDriver(OCDummy dummy) : base(dummy) {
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
public Handle_CDF_MetaDataDriver* GetHandle() {
    Handle_CDF_MetaDataDriver* result = (Handle_CDF_MetaDataDriver*)base.NativeHandle;
    return result;
}


}


}
