/*
 * Wraps a native ASCII string storage-driver handle as an OCMDF_ASDriver. Both handle constructors
 * make a separate 8-byte copy of the incoming handle, hand it to BeginScope and keep it in
 * NativeHandle. The OCDummy constructor leaves NativeHandle at zero.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCMDataStd_AsciiStringStorageDriver : OCMDF_ASDriver
  {
    public unsafe OCMDataStd_AsciiStringStorageDriver (void* handle)
      : base ((OCDummy) null)
    {
      Handle_MDataStd_AsciiStringStorageDriver* copy = (Handle_MDataStd_AsciiStringStorageDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        // BeginScope receives the copy, not the caller's handle, typed as
        // Handle_Standard_Transient*.
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      // The single-argument form always sets _isOwner to true, so the two-argument form is needed
      // to pass false.
      this._isOwner = true;
    }

    public unsafe OCMDataStd_AsciiStringStorageDriver (void* handle, bool isOwner)
      : base ((OCDummy) null)
    {
      Handle_MDataStd_AsciiStringStorageDriver* copy = (Handle_MDataStd_AsciiStringStorageDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = isOwner;
    }

    public unsafe OCMDataStd_AsciiStringStorageDriver (OCDummy dummy)
      : base (dummy)
    {
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MDataStd_AsciiStringStorageDriver* GetHandle()
    {
      return (Handle_MDataStd_AsciiStringStorageDriver*) this.NativeHandle;
    }
  }
}
