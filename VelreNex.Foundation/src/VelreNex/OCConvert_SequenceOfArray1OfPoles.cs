/*
 * Wraps a native Convert_SequenceOfArray1OfPoles as an OCTCollection_BaseSequence. Constructors
 * let the base start from the dummy path with no pointer, then assign the handle and ownership
 * inside a try/finally that disposes the base on failure.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCConvert_SequenceOfArray1OfPoles : OCTCollection_BaseSequence
  {
    /// <summary>
    /// Stores the given address as is, with this wrapper as owner.
    /// </summary>
    public unsafe OCConvert_SequenceOfArray1OfPoles(void* handle)
      : base((OCDummy)null)
    {
      // Set at the end of the try, so the finally can tell whether construction finished.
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
    /// Ownership comes from the caller's flag.
    /// </summary>
    public unsafe OCConvert_SequenceOfArray1OfPoles(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
    /// Forwards the dummy and leaves the pointer null; _isOwner is not assigned.
    /// </summary>
    public unsafe OCConvert_SequenceOfArray1OfPoles(OCDummy dummy)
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
    /// Casts the stored address to Convert_SequenceOfArray1OfPoles without checking it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::Convert_SequenceOfArray1OfPoles* GetHandle()
    {
      global::Convert_SequenceOfArray1OfPoles* result;
      result = ((global::Convert_SequenceOfArray1OfPoles*)this.NativeHandle);
      return result;
    }
  }
}
