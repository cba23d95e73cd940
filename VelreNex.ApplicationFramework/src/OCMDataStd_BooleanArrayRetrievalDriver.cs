/*
 * Wraps a native Boolean array retrieval-driver handle as an OCMDF_ARDriver. Each handle
 * constructor allocates an 8-byte slot, copies the caller's handle into it, runs BeginScope on the
 * slot and stores it as NativeHandle. GetHandle returns that slot typed as the native handle.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCMDataStd_BooleanArrayRetrievalDriver : OCMDF_ARDriver
  {
    public unsafe OCMDataStd_BooleanArrayRetrievalDriver (void* handle)
      : base ((OCDummy) null)
    {
      Handle_MDataStd_BooleanArrayRetrievalDriver* copy = (Handle_MDataStd_BooleanArrayRetrievalDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = true;
    }

    public unsafe OCMDataStd_BooleanArrayRetrievalDriver (void* handle, bool isOwner)
      : base ((OCDummy) null)
    {
      Handle_MDataStd_BooleanArrayRetrievalDriver* copy = (Handle_MDataStd_BooleanArrayRetrievalDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = isOwner;
    }

    public unsafe OCMDataStd_BooleanArrayRetrievalDriver (OCDummy dummy)
      : base (dummy)
    {
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MDataStd_BooleanArrayRetrievalDriver* GetHandle()
    {
      return (Handle_MDataStd_BooleanArrayRetrievalDriver*) this.NativeHandle;
    }
  }
}
