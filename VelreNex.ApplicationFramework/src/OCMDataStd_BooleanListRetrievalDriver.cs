/*
 * Wraps a native Boolean list retrieval-driver handle as an OCMDF_ARDriver. The handle
 * constructors copy the incoming 8-byte handle into a new allocation, pass the copy to BeginScope
 * and store it as NativeHandle. The OCDummy path leaves NativeHandle at zero.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCMDataStd_BooleanListRetrievalDriver : OCMDF_ARDriver
  {
    /// <summary>
    /// Calls the base with a null OCDummy, then fills NativeHandle itself and sets _isOwner to
    /// true.
    /// </summary>
    public unsafe OCMDataStd_BooleanListRetrievalDriver (void* handle)
      : base ((OCDummy) null)
    {
      Handle_MDataStd_BooleanListRetrievalDriver* copy = (Handle_MDataStd_BooleanListRetrievalDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = true;
    }

    public unsafe OCMDataStd_BooleanListRetrievalDriver (void* handle, bool isOwner)
      : base ((OCDummy) null)
    {
      Handle_MDataStd_BooleanListRetrievalDriver* copy = (Handle_MDataStd_BooleanListRetrievalDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = isOwner;
    }

    public unsafe OCMDataStd_BooleanListRetrievalDriver (OCDummy dummy)
      : base (dummy)
    {
      this.NativeHandle = (void*) 0;
    }

    /// <summary>
    /// Not shown in IntelliSense, and returns NativeHandle cast without checking it for null.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MDataStd_BooleanListRetrievalDriver* GetHandle()
    {
      return (Handle_MDataStd_BooleanListRetrievalDriver*) this.NativeHandle;
    }
  }
}
