/*
 * Wraps a native Handle_TDataStd_DeltaOnModificationOfByteArray as a managed
 * OCTDF_DeltaOnModification. Both pointer constructors copy the eight bytes handle points at into
 * a new eight-byte slot from Module1.aoft, give the slot to Module1.aofr and keep it in
 * NativeHandle. The first marks the wrapper as owner, and the second stores the caller's isOwner.
 * The OCDummy constructor sets NativeHandle to zero, and GetHandle returns the kept pointer.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
  public class OCTDataStd_DeltaOnModificationOfByteArray : OCTDF_DeltaOnModification
  {
    public unsafe OCTDataStd_DeltaOnModificationOfByteArray(void* handle) : base((OCDummy)null)
    {
      bool success = false;
      try {
        // Sized for one long because exactly one long is copied in; that copy dereferences handle,
        // so handle must not be null.
        Handle_TDataStd_DeltaOnModificationOfByteArray* __tmp = (Handle_TDataStd_DeltaOnModificationOfByteArray*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DeltaOnModificationOfByteArray* res;
        try {
          Handle_TDataStd_DeltaOnModificationOfByteArray* tmp;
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
            // Runs Module1.ugk on the slot via ___CxxCallUnwindDelDtor only when an exception
            // skipped the assignment of copied.
            Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)__tmp);
          }
        }
        NativeHandle = (void*)res;
        // Forced ownership; the base construction with a null OCDummy has already run by this
        // point.
        _isOwner = true;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DeltaOnModificationOfByteArray(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_DeltaOnModificationOfByteArray* __tmp = (Handle_TDataStd_DeltaOnModificationOfByteArray*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DeltaOnModificationOfByteArray* res;
        try {
          Handle_TDataStd_DeltaOnModificationOfByteArray* tmp;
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
            Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)__tmp);
          }
        }
        NativeHandle = (void*)res;
        _isOwner = isOwner;
        success = true;
      } finally {
        if (!success) {
          // Reached only when an exception escaped the try, after which the base Dispose(true)
          // runs before it propagates further.
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DeltaOnModificationOfByteArray(OCDummy dummy) : base(dummy)
    {
      bool success = false;
      try {
        NativeHandle = (void*)0;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TDataStd_DeltaOnModificationOfByteArray* GetHandle()
    {
      return (Handle_TDataStd_DeltaOnModificationOfByteArray*)NativeHandle;
    }
  }
}
