/*
 * Wraps a native Handle_PCDM_ReferenceIterator as an OCStandard_Transient. Both pointer
 * constructors duplicate the caller's handle value into a new 8-byte block from Module1.aoft, hand
 * it to Module1.aofr, and keep it in NativeHandle. They differ only in whether _isOwner is fixed
 * to true or taken from isOwner. The OCDummy constructor keeps null, and GetHandle returns the
 * stored pointer typed.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;


namespace VelreNex {


public unsafe class OCPCDM_ReferenceIterator: OCStandard_Transient {

public OCPCDM_ReferenceIterator(void* handle) : base((OCDummy)null) {
    bool constructed = false;
    try {

// Size 8 fits the single long that is copied into the block.
Handle_PCDM_ReferenceIterator* handleCopy = (Handle_PCDM_ReferenceIterator*)Module1.aoft(8UL);

bool copied = false;
Handle_PCDM_ReferenceIterator* copyResult;
Handle_PCDM_ReferenceIterator* nativeHandle;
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
        // A null from Module1.aoft gives a wrapper with a null handle and no exception.
        copyResult = (Handle_PCDM_ReferenceIterator*)(void*)(IntPtr)0;
    }
    nativeHandle = copyResult;
    copied = true;
}
finally
{
    if (!copied)
    {
        // Only on the exceptional path do handleCopy and Module1.ugk go to
        // ___CxxCallUnwindDelDtor, before the outer finally disposes the wrapper.
        Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>)(void*)(IntPtr)(delegate*<void*, void>)(&Module1.ugk), (void*)(void*)handleCopy);
    }
}
        base.NativeHandle = (void*)(IntPtr)nativeHandle;
        base._isOwner = true;
        constructed = true;
    } finally {
        if (!constructed) {
            // Disposal runs only if an exception escaped before constructed was set.
            base.Dispose(true);
        }
    }
}



public OCPCDM_ReferenceIterator(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
    bool constructed = false;
    try {

Handle_PCDM_ReferenceIterator* handleCopy = (Handle_PCDM_ReferenceIterator*)Module1.aoft(8UL);

bool copied = false;
Handle_PCDM_ReferenceIterator* copyResult;
Handle_PCDM_ReferenceIterator* nativeHandle;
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
        copyResult = (Handle_PCDM_ReferenceIterator*)(void*)(IntPtr)0;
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



public OCPCDM_ReferenceIterator(OCDummy dummy) : base(dummy) {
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
/// Not shown by editor completion; callers of GetHandle must handle a null result.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public Handle_PCDM_ReferenceIterator* GetHandle() {
    Handle_PCDM_ReferenceIterator* result = (Handle_PCDM_ReferenceIterator*)base.NativeHandle;
    return result;
}


}


}
