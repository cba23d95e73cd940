/*
 * Gives managed code an OCTCollection_MapNode wrapper around a native
 * Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger pointer. A pointer constructor
 * reads eight bytes from handle into a fresh eight-byte slot obtained from Module1.aoft, hands the
 * slot to Module1.aofr, then stores it in NativeHandle. One version always sets _isOwner and the
 * other takes it as an argument. An OCDummy constructor instead leaves NativeHandle at zero, and
 * GetHandle returns the stored pointer.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
  public class OCTDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger : OCTCollection_MapNode
  {
    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger(void* handle) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger* __tmp = (Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger* res;
        try {
          Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger* tmp;
          // When Module1.aoft yields null, the copy and the Module1.aofr call are both skipped and
          // NativeHandle ends up null.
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
        // The one-argument form always marks the wrapper as owner; a non-owning wrapper over the
        // same handle needs the two-argument constructor.
        _isOwner = true;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger* __tmp = (Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger* res;
        try {
          Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger* tmp;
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
        // Apart from this assignment, the two-argument constructor follows the same copy,
        // Module1.aofr and cleanup steps as the one-argument form.
        _isOwner = isOwner;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger(OCDummy dummy) : base(dummy)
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
    public unsafe Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger* GetHandle()
    {
      // A plain retyping of NativeHandle: no copy is made, and an instance built through the
      // OCDummy constructor yields a null pointer.
      return (Handle_TDataStd_DataMapNodeOfDataMapOfStringHArray1OfInteger*)NativeHandle;
    }
  }
}
