/*
 * A MapNode subclass wrapping a native node; the OCDummy constructor nulls its pointer, and
 * GetHandle returns it as a typed handle.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCTopBas_ListNodeOfListOfTestInterference : OCTCollection_MapNode
  {
    public unsafe OCTopBas_ListNodeOfListOfTestInterference(OCDummy dummy)
      : base(dummy)
    {
      // The finally disposes only when the try body throws before flag becomes true.
      bool flag = false;
      try
      {
        this.NativeHandle = (void*) 0L;
        flag = true;
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TopBas_ListNodeOfListOfTestInterference* GetHandle()
    {
      return (Handle_TopBas_ListNodeOfListOfTestInterference*) this.NativeHandle;
    }
  }
}
