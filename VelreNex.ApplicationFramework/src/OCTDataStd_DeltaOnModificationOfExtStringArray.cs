/*
 * Gives managed code an OCTDF_DeltaOnModification wrapper around a native
 * Handle_TDataStd_DeltaOnModificationOfExtStringArray. A pointer constructor reads eight bytes
 * from handle into a fresh eight-byte slot from Module1.aoft, passes the slot to Module1.aofr and
 * stores it as NativeHandle. It sets _isOwner to true or to the supplied flag. The OCDummy
 * constructor stores zero instead, and GetHandle returns NativeHandle as the typed handle pointer.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
  public class OCTDataStd_DeltaOnModificationOfExtStringArray : OCTDF_DeltaOnModification
  {
    public unsafe OCTDataStd_DeltaOnModificationOfExtStringArray(void* handle) : base((OCDummy)null)
    {
      bool success = false;
      try {
        // The wrapper never keeps the caller's pointer; it keeps this eight-byte slot once the
        // value has been copied into it.
        Handle_TDataStd_DeltaOnModificationOfExtStringArray* __tmp = (Handle_TDataStd_DeltaOnModificationOfExtStringArray*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DeltaOnModificationOfExtStringArray* res;
        try {
          Handle_TDataStd_DeltaOnModificationOfExtStringArray* tmp;
          if (__tmp != null) {
            *(long*)__tmp = *(long*)handle;
            Module1.aofr((Handle_Standard_Transient*)__tmp);
            tmp = __tmp;
          } else {
            // Module1.aoft returned null: no copy or Module1.aofr call happens, and NativeHandle
            // becomes null.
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
        _isOwner = true;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DeltaOnModificationOfExtStringArray(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_DeltaOnModificationOfExtStringArray* __tmp = (Handle_TDataStd_DeltaOnModificationOfExtStringArray*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DeltaOnModificationOfExtStringArray* res;
        try {
          Handle_TDataStd_DeltaOnModificationOfExtStringArray* tmp;
          if (__tmp != null) {
            *(long*)__tmp = *(long*)handle;
            Module1.aofr((Handle_Standard_Transient*)__tmp);
            tmp = __tmp;
          } else {
            tmp = null;
          }
          res = tmp;
          // Set only after the slot is filled and Module1.aofr returns, so the finally below skips
          // ___CxxCallUnwindDelDtor on normal completion.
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
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DeltaOnModificationOfExtStringArray(OCDummy dummy) : base(dummy)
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
    public unsafe Handle_TDataStd_DeltaOnModificationOfExtStringArray* GetHandle()
    {
      // No check is made; an OCDummy-built instance returns a null pointer here.
      return (Handle_TDataStd_DeltaOnModificationOfExtStringArray*)NativeHandle;
    }
  }
}
