/*
 * Wraps a native Convert_TorusToBSplineSurface under OCConvert_ElementarySurfaceToBSplineSurface.
 * Like its sibling wrappers, it builds the base empty through the dummy path and then stores the
 * pointer, disposing the base if that assignment fails.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCConvert_TorusToBSplineSurface : OCConvert_ElementarySurfaceToBSplineSurface
  {
    /// <summary>
    /// Keeps the caller's pointer itself, not a copy, and marks the wrapper as owner.
    /// </summary>
    public unsafe OCConvert_TorusToBSplineSurface(void* handle)
      : base((OCDummy)null)
    {
      // Remains false only if an exception interrupts the try body, which makes the finally
      // dispose the base.
      bool succeeded = false;
      try
      {
        this.NativeHandle = handle;
        this._isOwner = true;
        succeeded = true;
      }
      finally
      {
        if (!succeeded)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Ownership follows the caller's isOwner flag.
    /// </summary>
    public unsafe OCConvert_TorusToBSplineSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      bool succeeded = false;
      try
      {
        this.NativeHandle = handle;
        this._isOwner = isOwner;
        succeeded = true;
      }
      finally
      {
        if (!succeeded)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Pointer left null and dummy passed up; no ownership value is set.
    /// </summary>
    public unsafe OCConvert_TorusToBSplineSurface(OCDummy dummy)
      : base(dummy)
    {
      bool succeeded = false;
      try
      {
        this.NativeHandle = null;
        succeeded = true;
      }
      finally
      {
        if (!succeeded)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Reinterprets the stored address as Convert_TorusToBSplineSurface without any check.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::Convert_TorusToBSplineSurface* GetHandle()
    {
      global::Convert_TorusToBSplineSurface* result;
      result = ((global::Convert_TorusToBSplineSurface*)this.NativeHandle);
      return result;
    }
  }
}
