/*
 * Turns a native handle for an ASCII string retrieval driver into a managed OCMDF_ARDriver. The
 * pointer constructors allocate 8 bytes, copy the handle into them, pass the copy to BeginScope
 * and store it as NativeHandle. _isOwner is either set to true or supplied by the caller.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCMDataStd_AsciiStringRetrievalDriver : OCMDF_ARDriver
  {
    public unsafe OCMDataStd_AsciiStringRetrievalDriver (void* handle)
      : base ((OCDummy) null)
    {
      // The allocation may return null, in which case the null check below skips the copy and
      // BeginScope and NativeHandle stays null.
      Handle_MDataStd_AsciiStringRetrievalDriver* copy = (Handle_MDataStd_AsciiStringRetrievalDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = true;
    }

    public unsafe OCMDataStd_AsciiStringRetrievalDriver (void* handle, bool isOwner)
      : base ((OCDummy) null)
    {
      Handle_MDataStd_AsciiStringRetrievalDriver* copy = (Handle_MDataStd_AsciiStringRetrievalDriver*) global::Module1.OperatorNew(8ul);
      if (copy != null)
      {
        *(long*) copy = *(long*) handle;
        global::Module1.BeginScope((Handle_Standard_Transient*) copy);
      }
      this.NativeHandle = (void*) copy;
      this._isOwner = isOwner;
    }

    public unsafe OCMDataStd_AsciiStringRetrievalDriver (OCDummy dummy)
      : base (dummy)
    {
      this.NativeHandle = (void*) 0;
    }

    /// <summary>
    /// Hidden from IntelliSense by EditorBrowsable, and returns null when the instance was built
    /// from OCDummy or the allocation failed.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MDataStd_AsciiStringRetrievalDriver* GetHandle()
    {
      return (Handle_MDataStd_AsciiStringRetrievalDriver*) this.NativeHandle;
    }
  }
}
