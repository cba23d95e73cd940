/*
 * Wraps a native math_FunctionWithDerivative on top of OCmath_Function. Constructors build the
 * base through its dummy constructor so its pointer stays null, then store the pointer and
 * ownership here, calling the base's Dispose(true) if that fails.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCmath_FunctionWithDerivative : OCmath_Function
  {
    /// <summary>
    /// The base starts with a null pointer; this body stores the handle and takes ownership.
    /// </summary>
    public unsafe OCmath_FunctionWithDerivative(void* handle)
      : base((OCDummy)null)
    {
      // If an assignment throws, the finally runs OCmath_Function's Dispose(true).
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
    /// Same steps, with ownership from isOwner.
    /// </summary>
    public unsafe OCmath_FunctionWithDerivative(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
    /// Dummy passed to the base and pointer left null; _isOwner is not set.
    /// </summary>
    public unsafe OCmath_FunctionWithDerivative(OCDummy dummy)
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
    /// Returns the same field as the base GetHandle, typed as math_FunctionWithDerivative; a call
    /// through an OCmath_Function-typed reference reaches the base version instead.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::math_FunctionWithDerivative* GetHandle()
    {
      global::math_FunctionWithDerivative* result;
      result = ((global::math_FunctionWithDerivative*)this.NativeHandle);
      return result;
    }
  }
}
