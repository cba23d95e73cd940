/*
 * Wraps a native CSLib_NormalPolyDef as a specialization of OCmath_FunctionWithDerivative. Each
 * constructor first builds the base in its empty dummy state and then stores the pointer itself,
 * disposing the base if that step throws.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCCSLib_NormalPolyDef : OCmath_FunctionWithDerivative
  {
    /// <summary>
    /// Passing a null OCDummy makes the base leave its pointer null; this body then stores the
    /// handle and marks the wrapper as owner.
    /// </summary>
    public unsafe OCCSLib_NormalPolyDef(void* handle)
      : base((OCDummy)null)
    {
      // Stays false if an assignment throws, in which case the finally disposes the half-built
      // base object.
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
    /// Same sequence, but ownership follows the caller's flag.
    /// </summary>
    public unsafe OCCSLib_NormalPolyDef(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
    /// Forwards the dummy so every level keeps a null pointer; _isOwner is left as it was.
    /// </summary>
    public unsafe OCCSLib_NormalPolyDef(OCDummy dummy)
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
    /// Returns the same stored pointer, now typed as CSLib_NormalPolyDef.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::CSLib_NormalPolyDef* GetHandle()
    {
      global::CSLib_NormalPolyDef* result;
      result = ((global::CSLib_NormalPolyDef*)this.NativeHandle);
      return result;
    }
  }
}
