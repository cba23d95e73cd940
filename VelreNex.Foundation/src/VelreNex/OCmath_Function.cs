/*
 * Base wrapper holding an untyped pointer to a native math_Function and an ownership flag;
 * OCmath_FunctionWithDerivative builds on it through the OCDummy constructor. Dispose and the
 * finalizer both call __OCCleanUp__, and Dispose suppresses finalization afterward.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCmath_Function : IDisposable
  {
    /// <summary>
    /// Native address, which subclasses assign after base construction.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    /// <summary>
    /// True by default, set from the caller in the two-argument form, and left false by the dummy
    /// constructor.
    /// </summary>
    protected bool _isOwner;

    public unsafe OCmath_Function(void* handle)
    {
      this.NativeHandle = handle;
      this._isOwner = true;
    }

    public unsafe OCmath_Function(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
    {
      this.NativeHandle = handle;
      this._isOwner = isOwner;
    }

    /// <summary>
    /// Used by OCmath_FunctionWithDerivative, which then stores its own pointer.
    /// </summary>
    public unsafe OCmath_Function(OCDummy dummy)
    {
      this.NativeHandle = null;
    }

    /// <summary>
    /// Returns the stored address typed as math_Function, with no check.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::math_Function* GetHandle()
    {
      global::math_Function* result;
      result = ((global::math_Function*)this.NativeHandle);
      return result;
    }

    private void DestructorBody()
    {
      __OCCleanUp__();
    }

    private void FinalizerBody()
    {
      __OCCleanUp__();
    }

    ~OCmath_Function()
    {
      __OCCleanUp__();
    }

    /// <summary>
    /// Subclass constructors call this with true when their setup fails; both branches clean up the
    /// same way.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        __OCCleanUp__();
      }
      else
      {
        __OCCleanUp__();
      }
    }

    /// <summary>
    /// Cleans up, then suppresses finalization.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
}
