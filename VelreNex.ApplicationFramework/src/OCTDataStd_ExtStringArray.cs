/*
 * Wraps a native Handle_TDataStd_ExtStringArray as an OCTDF_Attribute. The pointer constructors
 * copy eight bytes from handle into a new eight-byte slot returned by Module1.aoft, call
 * Module1.aofr on that slot and store it as NativeHandle. _isOwner is fixed to true or takes the
 * caller's value. The OCDummy constructor stores zero, and GetHandle returns the stored pointer.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
  public class OCTDataStd_ExtStringArray : OCTDF_Attribute
  {
    public unsafe OCTDataStd_ExtStringArray(void* handle) : base((OCDummy)null)
    {
      bool success = false;
      try {
        // One long fits the slot; reading that long dereferences handle, which must point to at
        // least eight bytes.
        Handle_TDataStd_ExtStringArray* __tmp = (Handle_TDataStd_ExtStringArray*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_ExtStringArray* res;
        try {
          Handle_TDataStd_ExtStringArray* tmp;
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
        // res is the new slot, or null if Module1.aoft returned null.
        NativeHandle = (void*)res;
        _isOwner = true;
        success = true;
      } finally {
        if (!success) {
          // Runs only when an exception escaped before success was set; the base Dispose(true)
          // then runs before it propagates.
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_ExtStringArray(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      bool success = false;
      try {
        Handle_TDataStd_ExtStringArray* __tmp = (Handle_TDataStd_ExtStringArray*)Module1.aoft((ulong)8);
        bool copied = false;
        Handle_TDataStd_ExtStringArray* res;
        try {
          Handle_TDataStd_ExtStringArray* tmp;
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
        // The flag passed by the caller is stored as is; nothing else differs from the
        // one-argument constructor.
        _isOwner = isOwner;
        success = true;
      } finally {
        if (!success) {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCTDataStd_ExtStringArray(OCDummy dummy) : base(dummy)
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
    public unsafe Handle_TDataStd_ExtStringArray* GetHandle()
    {
      return (Handle_TDataStd_ExtStringArray*)NativeHandle;
    }
  }
}
