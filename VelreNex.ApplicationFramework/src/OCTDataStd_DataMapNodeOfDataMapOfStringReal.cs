/*
 * Provides an OCTCollection_MapNode wrapper for a native
 * Handle_TDataStd_DataMapNodeOfDataMapOfStringReal. The pointer constructors read eight bytes from
 * handle, write them into a new eight-byte slot from Module1.aoft, pass the slot to Module1.aofr
 * and store it as NativeHandle. The one-argument form sets _isOwner to true, while the other
 * copies the caller's flag. With an OCDummy the constructor stores zero instead, and GetHandle
 * returns the stored pointer.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
  public class OCTDataStd_DataMapNodeOfDataMapOfStringReal : OCTCollection_MapNode
  {
    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringReal(void* handle) : base((OCDummy)null)
    {
      bool success = false;
      try {
        // Eight bytes matches the one long written into the slot; the wrapper keeps this slot, not
        // the caller's handle pointer.
        Handle_TDataStd_DataMapNodeOfDataMapOfStringReal* __tmp = (Handle_TDataStd_DataMapNodeOfDataMapOfStringReal*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DataMapNodeOfDataMapOfStringReal* res;
        try {
          Handle_TDataStd_DataMapNodeOfDataMapOfStringReal* tmp;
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
        _isOwner = true;
        success = true;
      } finally {
        // If anything above threw, success is still false and the base Dispose(true) runs while
        // the exception propagates.
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_DataMapNodeOfDataMapOfStringReal* __tmp = (Handle_TDataStd_DataMapNodeOfDataMapOfStringReal*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DataMapNodeOfDataMapOfStringReal* res;
        try {
          Handle_TDataStd_DataMapNodeOfDataMapOfStringReal* tmp;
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
        // The caller decides ownership here; the copied slot is created regardless of the flag's
        // value.
        _isOwner = isOwner;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringReal(OCDummy dummy) : base(dummy)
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
    public unsafe Handle_TDataStd_DataMapNodeOfDataMapOfStringReal* GetHandle()
    {
      // Hidden from editors by the attribute above; the value is the slot pointer, or null for an
      // OCDummy-built instance or when Module1.aoft returned null.
      return (Handle_TDataStd_DataMapNodeOfDataMapOfStringReal*)NativeHandle;
    }
  }
}
