/*
 * Wraps a native Handle_TDataStd_DataMapNodeOfDataMapOfStringByte as a managed
 * OCTCollection_MapNode. Both pointer constructors copy the eight bytes at handle into a new
 * eight-byte slot from Module1.aoft, pass that slot to Module1.aofr and keep it as NativeHandle;
 * they differ only in how _isOwner is set. The OCDummy constructor leaves NativeHandle zero, and
 * GetHandle returns whatever pointer was stored, typed for native calls.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
  public class OCTDataStd_DataMapNodeOfDataMapOfStringByte : OCTCollection_MapNode
  {
    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringByte(void* handle) : base((OCDummy)null)
    {
      bool success = false;
      try {
        // The slot is sized for one long, the same width as the single copy made below, so handle
        // must point to at least eight readable bytes.
        Handle_TDataStd_DataMapNodeOfDataMapOfStringByte* __tmp = (Handle_TDataStd_DataMapNodeOfDataMapOfStringByte*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DataMapNodeOfDataMapOfStringByte* res;
        try {
          Handle_TDataStd_DataMapNodeOfDataMapOfStringByte* tmp;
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
          // copied turns true only after the slot is filled and passed to Module1.aofr, so
          // ___CxxCallUnwindDelDtor runs Module1.ugk on the slot only when that block exits by
          // exception.
          if (!copied) {
            Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)__tmp);
          }
        }
        NativeHandle = (void*)res;
        _isOwner = true;
        success = true;
      } finally {
        // success is still false only if an exception escaped the steps above; in that case the
        // base Dispose(true) runs before the exception leaves the constructor.
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringByte(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_DataMapNodeOfDataMapOfStringByte* __tmp = (Handle_TDataStd_DataMapNodeOfDataMapOfStringByte*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DataMapNodeOfDataMapOfStringByte* res;
        try {
          Handle_TDataStd_DataMapNodeOfDataMapOfStringByte* tmp;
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
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringByte(OCDummy dummy) : base(dummy)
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
    public unsafe Handle_TDataStd_DataMapNodeOfDataMapOfStringByte* GetHandle()
    {
      return (Handle_TDataStd_DataMapNodeOfDataMapOfStringByte*)NativeHandle;
    }
  }
}
