/*
 * Wraps a native Handle_TDataStd_DataMapNodeOfDataMapOfStringString in an OCTCollection_MapNode
 * subclass. Constructing from a pointer copies eight bytes from handle into a separate eight-byte
 * slot returned by Module1.aoft, calls Module1.aofr on that slot and saves it as NativeHandle.
 * _isOwner is forced to true or taken from the isOwner argument. Constructing from an OCDummy
 * leaves NativeHandle zero, and GetHandle returns the saved pointer.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
  public class OCTDataStd_DataMapNodeOfDataMapOfStringString : OCTCollection_MapNode
  {
    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringString(void* handle) : base((OCDummy)null)
    {
      bool success = false;
      try {
        // The slot holds exactly one long; the caller's handle is only read, never stored.
        Handle_TDataStd_DataMapNodeOfDataMapOfStringString* __tmp = (Handle_TDataStd_DataMapNodeOfDataMapOfStringString*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DataMapNodeOfDataMapOfStringString* res;
        try {
          Handle_TDataStd_DataMapNodeOfDataMapOfStringString* tmp;
          // This null test guards the copy: with no slot, Module1.aofr is not called and a null
          // pointer becomes NativeHandle.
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
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_DataMapNodeOfDataMapOfStringString* __tmp = (Handle_TDataStd_DataMapNodeOfDataMapOfStringString*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_DataMapNodeOfDataMapOfStringString* res;
        try {
          Handle_TDataStd_DataMapNodeOfDataMapOfStringString* tmp;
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
          // The cleanup through ___CxxCallUnwindDelDtor and Module1.ugk applies only when the
          // inner block threw before copied became true.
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

    public unsafe OCTDataStd_DataMapNodeOfDataMapOfStringString(OCDummy dummy) : base(dummy)
    {
      bool success = false;
      try {
        NativeHandle = (void*)0;
        success = true;
      } finally {
        if (!success) {
          // The base Dispose(true) runs only if the assignment above threw.
          base.Dispose(true);
        }
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TDataStd_DataMapNodeOfDataMapOfStringString* GetHandle()
    {
      return (Handle_TDataStd_DataMapNodeOfDataMapOfStringString*)NativeHandle;
    }
  }
}
