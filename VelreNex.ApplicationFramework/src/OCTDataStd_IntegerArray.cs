/*
 * Provides an OCTDF_Attribute wrapper for a native Handle_TDataStd_IntegerArray. Built from a
 * pointer, it copies the eight bytes at handle into a fresh eight-byte slot from Module1.aoft,
 * passes the slot to Module1.aofr and keeps it as NativeHandle. _isOwner is set to true or taken
 * from the caller. Built from an OCDummy, it keeps NativeHandle zero, and GetHandle returns the
 * kept pointer.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
  public class OCTDataStd_IntegerArray : OCTDF_Attribute
  {
    public unsafe OCTDataStd_IntegerArray(void* handle) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_IntegerArray* __tmp = (Handle_TDataStd_IntegerArray*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_IntegerArray* res;
        try {
          Handle_TDataStd_IntegerArray* tmp;
          // If Module1.aoft returns null, the copy and the Module1.aofr call are skipped and
          // NativeHandle is set to null.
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
          // copied is still false only if the inner block threw, and then ___CxxCallUnwindDelDtor
          // runs Module1.ugk on the slot.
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

    public unsafe OCTDataStd_IntegerArray(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_IntegerArray* __tmp = (Handle_TDataStd_IntegerArray*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_IntegerArray* res;
        try {
          Handle_TDataStd_IntegerArray* tmp;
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
        // Only this line differs from the one-argument constructor.
        _isOwner = isOwner;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_IntegerArray(OCDummy dummy) : base(dummy)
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
    public unsafe Handle_TDataStd_IntegerArray* GetHandle()
    {
      // Returns the slot pointer unchanged, hidden from editors by the attribute; the result is
      // null for an OCDummy-built instance.
      return (Handle_TDataStd_IntegerArray*)NativeHandle;
    }
  }
}
