/*
 * Gives a native Boolean array storage-driver handle a managed OCMDF_ASDriver form. The
 * constructors that take a pointer copy its 8-byte value into memory from OperatorNew, pass the
 * copy to BeginScope and keep it. They set _isOwner to true or to the caller's flag.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCMDataStd_BooleanArrayStorageDriver : OCMDF_ASDriver
  {
    public unsafe OCMDataStd_BooleanArrayStorageDriver (void* handle)
      : base ((OCDummy) null)
    {
      Handle_MDataStd_BooleanArrayStorageDriver* copy = (Handle_MDataStd_BooleanArrayStorageDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = true;
    }

    public unsafe OCMDataStd_BooleanArrayStorageDriver (void* handle, bool isOwner)
      : base ((OCDummy) null)
    {
      Handle_MDataStd_BooleanArrayStorageDriver* copy = (Handle_MDataStd_BooleanArrayStorageDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      // Stores the copy even when it is null, which happens only if OperatorNew returned null.
      this.NativeHandle = (void*) copy;
      this._isOwner = isOwner;
    }

    /// <summary>
    /// Skips allocation and BeginScope entirely, so NativeHandle is zero and GetHandle yields null.
    /// </summary>
    public unsafe OCMDataStd_BooleanArrayStorageDriver (OCDummy dummy)
      : base (dummy)
    {
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MDataStd_BooleanArrayStorageDriver* GetHandle()
    {
      return (Handle_MDataStd_BooleanArrayStorageDriver*) this.NativeHandle;
    }
  }
}
