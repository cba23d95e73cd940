/*
 * Wraps a native Handle_CDF_Directory as an OCStandard_Transient. NativeHandle holds a new 8-byte
 * block from Module1.aoft that contains a copy of the caller's handle value and has been passed to
 * Module1.aofr. Ownership is true or chosen by the caller, depending on the constructor. The
 * OCDummy constructor stores null, and GetHandle returns the stored pointer as
 * Handle_CDF_Directory*.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;


namespace VelreNex {


public unsafe class OCCDF_Directory: OCStandard_Transient {

public OCCDF_Directory(void* handle) : base((OCDummy)null) {
    bool constructed = false;
    try {

// Requests 8 bytes, the size of the one long copied in below.
Handle_CDF_Directory* handleCopy = (Handle_CDF_Directory*)Module1.aoft(8UL);

bool copied = false;
Handle_CDF_Directory* copyResult;
Handle_CDF_Directory* nativeHandle;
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
        copyResult = (Handle_CDF_Directory*)(void*)(IntPtr)0;
    }
    nativeHandle = copyResult;
    // Set last in the try, so the finally sees false exactly when something above it threw.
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
            // Disposes the partly built wrapper through the base before the exception leaves the
            // constructor.
            base.Dispose(true);
        }
    }
}



public OCCDF_Directory(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_CDF_Directory* handleCopy = (Handle_CDF_Directory*)Module1.aoft(8UL);

bool copied = false;
Handle_CDF_Directory* copyResult;
Handle_CDF_Directory* nativeHandle;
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
        copyResult = (Handle_CDF_Directory*)(void*)(IntPtr)0;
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



public OCCDF_Directory(OCDummy dummy) : base(dummy) {
    bool constructed = false;
    try {
        // No Module1.aoft call happens on this path; NativeHandle is simply null.
        base.NativeHandle = null;
        constructed = true;
    } finally {
        if (!constructed) {
            base.Dispose(true);
        }
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public Handle_CDF_Directory* GetHandle() {
    // Returns null for wrappers built from OCDummy and when Module1.aoft returned null.
    Handle_CDF_Directory* result = (Handle_CDF_Directory*)base.NativeHandle;
    return result;
}


}


}
