/*
 * Holds a native Handle_CDM_MetaData inside an OCStandard_Transient wrapper. Constructing from a
 * pointer fills a new 8-byte block from Module1.aoft with the value handle points to, passes the
 * block to Module1.aofr, then stores it in NativeHandle with ownership. Any throw sends the block
 * to ___CxxCallUnwindDelDtor and disposes the wrapper. The OCDummy constructor stores null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;


namespace VelreNex {


public unsafe class OCCDM_MetaData: OCStandard_Transient {

/// <summary>
/// Owning variant: _isOwner is set to true regardless of the caller.
/// </summary>
public OCCDM_MetaData(void* handle) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_CDM_MetaData* handleCopy = (Handle_CDM_MetaData*)Module1.aoft(8UL);

bool copied = false;
Handle_CDM_MetaData* copyResult;
Handle_CDM_MetaData* nativeHandle;
try
{
    // Skips the copy when Module1.aoft returned null.
    if ((IntPtr)handleCopy != IntPtr.Zero)
    {
        *((long*)handleCopy) = *((long*)handle);
        Module1.aofr((Handle_Standard_Transient*)handleCopy);
        copyResult = handleCopy;
    }
    else
    {
        copyResult = (Handle_CDM_MetaData*)(void*)(IntPtr)0;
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
        // Set after NativeHandle; constructed then marks the end of the guarded section.
        base._isOwner = true;
        constructed = true;
    } finally {
        if (!constructed) {
            base.Dispose(true);
        }
    }
}



/// <summary>
/// Uses the same copy steps, with ownership taken from isOwner.
/// </summary>
public OCCDM_MetaData(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_CDM_MetaData* handleCopy = (Handle_CDM_MetaData*)Module1.aoft(8UL);

bool copied = false;
Handle_CDM_MetaData* copyResult;
Handle_CDM_MetaData* nativeHandle;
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
        copyResult = (Handle_CDM_MetaData*)(void*)(IntPtr)0;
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



public OCCDM_MetaData(OCDummy dummy) : base(dummy) {
    bool constructed = false;
    try {
        // No native block is created on this path.
        base.NativeHandle = null;
        constructed = true;
    } finally {
        if (!constructed) {
            base.Dispose(true);
        }
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public Handle_CDM_MetaData* GetHandle() {
    // Casts NativeHandle back, giving null for wrappers built from OCDummy.
    Handle_CDM_MetaData* result = (Handle_CDM_MetaData*)base.NativeHandle;
    return result;
}


}


}
