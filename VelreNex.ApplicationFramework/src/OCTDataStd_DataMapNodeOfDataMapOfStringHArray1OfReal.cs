/*
 * Holds a native Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal behind an
 * OCTCollection_MapNode subclass. Each pointer constructor copies the eight-byte value at handle
 * into its own eight-byte slot from Module1.aoft, passes the slot to Module1.aofr, and records it
 * as NativeHandle. _isOwner is either fixed to true or supplied by the caller. The OCDummy path
 * skips the slot entirely, and GetHandle exposes the stored pointer.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
  public class OCTDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal : OCTCollection_MapNode
  {
    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal(void* handle) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal* __tmp = (Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal* res;
        try {
          Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal* tmp;
          if (__tmp != null) {
            *(long*)__tmp = *(long*)handle;
            // Module1.aofr sees the slot through a Handle_Standard_Transient* cast, after the
            // eight bytes have been written into it.
            Module1.aofr((Handle_Standard_Transient*)__tmp);
            tmp = __tmp;
          } else {
            tmp = null;
          }
          res = tmp;
          copied = true;
        } finally {
          // Reached only when an exception left the inner block before copied was set; the slot is
          // then passed with Module1.ugk to ___CxxCallUnwindDelDtor.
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

    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal* __tmp = (Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal* res;
        try {
          Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal* tmp;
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
        // Only the ownership flag differs from the first constructor; the slot is created and
        // filled the same way.
        _isOwner = isOwner;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal(OCDummy dummy) : base(dummy)
    {
      bool success = false;
      try {
        // Nothing is read or allocated on this path, so NativeHandle, and hence GetHandle, stays
        // null.
        NativeHandle = (void*)0;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal* GetHandle()
    {
      return (Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfReal*)NativeHandle;
    }
  }
}
