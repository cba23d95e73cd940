/*
 * Holds a native handle for a retrieval driver that derives from OCMDF_ARDriver. The handle
 * constructors copy the 8-byte handle into memory from OperatorNew, call BeginScope on the copy
 * and store it. The OCDummy constructor builds an instance whose NativeHandle is zero.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCMDF_TagSourceRetrievalDriver : OCMDF_ARDriver
  {
    public unsafe OCMDF_TagSourceRetrievalDriver (void* handle)
      : base ((OCDummy) null)
    {
      Handle_MDF_TagSourceRetrievalDriver* copy = (Handle_MDF_TagSourceRetrievalDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = true;
    }

    public unsafe OCMDF_TagSourceRetrievalDriver (void* handle, bool isOwner)
      : base ((OCDummy) null)
    {
      Handle_MDF_TagSourceRetrievalDriver* copy = (Handle_MDF_TagSourceRetrievalDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = isOwner;
    }

    public unsafe OCMDF_TagSourceRetrievalDriver (OCDummy dummy)
      : base (dummy)
    {
      this.NativeHandle = (void*) 0;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MDF_TagSourceRetrievalDriver* GetHandle()
    {
      return (Handle_MDF_TagSourceRetrievalDriver*) this.NativeHandle;
    }
  }
}
