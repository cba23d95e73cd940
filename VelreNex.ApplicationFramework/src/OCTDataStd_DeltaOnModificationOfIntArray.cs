/*
 * Holds a native Handle_TDataStd_DeltaOnModificationOfIntArray behind an OCTDF_DeltaOnModification
 * subclass. Each pointer constructor writes the eight bytes found at handle into its own
 * eight-byte slot from Module1.aoft, passes it to Module1.aofr, and records it as NativeHandle.
 * _isOwner is set to true or chosen by the caller. The OCDummy constructor leaves NativeHandle
 * zero, so GetHandle on such an instance returns null.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
  public class OCTDataStd_DeltaOnModificationOfIntArray : OCTDF_DeltaOnModification
  {
    public unsafe OCTDataStd_DeltaOnModificationOfIntArray(void* handle) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_DeltaOnModificationOfIntArray* __tmp = (Handle_TDataStd_DeltaOnModificationOfIntArray*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DeltaOnModificationOfIntArray* res;
        try {
          Handle_TDataStd_DeltaOnModificationOfIntArray* tmp;
          if (__tmp != null) {
            *(long*)__tmp = *(long*)handle;
            // Called with the slot retyped as Handle_Standard_Transient*, and only after the eight
            // bytes are in place.
            Module1.aofr((Handle_Standard_Transient*)__tmp);
            tmp = __tmp;
          } else {
            tmp = null;
          }
          res = tmp;
          copied = true;
        } finally {
          if (!copied) {
            Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)__tmp);
          }
        }
        NativeHandle = (void*)res;
        // Always owner in this form; the two-argument constructor is the way to get a non-owning
        // wrapper.
        _isOwner = true;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DeltaOnModificationOfIntArray(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_DeltaOnModificationOfIntArray* __tmp = (Handle_TDataStd_DeltaOnModificationOfIntArray*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DeltaOnModificationOfIntArray* res;
        try {
          Handle_TDataStd_DeltaOnModificationOfIntArray* tmp;
          if (__tmp != null) {
            *(long*)__tmp = *(long*)handle;
            Module1.aofr((Handle_Standard_Transient*)__tmp);
            tmp = __tmp;
          } else {
            tmp = null;
          }
          res = tmp;
          copied = true;
        } finally {
          if (!copied) {
            // Module1.ugk is applied to the slot through ___CxxCallUnwindDelDtor only if the inner
            // block threw.
            Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)__tmp);
          }
        }
        NativeHandle = (void*)res;
        _isOwner = isOwner;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DeltaOnModificationOfIntArray(OCDummy dummy) : base(dummy)
    {
      bool success = false;
      try {
        // This is the only step on this path, so the base Dispose(true) below is reached only if
        // this assignment throws.
        NativeHandle = (void*)0;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TDataStd_DeltaOnModificationOfIntArray* GetHandle()
    {
      return (Handle_TDataStd_DeltaOnModificationOfIntArray*)NativeHandle;
    }
  }
}
