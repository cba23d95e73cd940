/*
 * Holds a native object behind a pointer that the OCDummy constructor sets to null and GetHandle
 * returns as a typed handle.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCShapeUpgrade_SplitSurfaceArea : OCShapeUpgrade_SplitSurface
  {
    public unsafe OCShapeUpgrade_SplitSurfaceArea(OCDummy dummy)
      : base(dummy)
    {
      bool flag = false;
      try
      {
        // Leaves the wrapper pointing at nothing until something else assigns NativeHandle.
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
    public unsafe Handle_ShapeUpgrade_SplitSurfaceArea* GetHandle()
    {
      return (Handle_ShapeUpgrade_SplitSurfaceArea*) this.NativeHandle;
    }
  }
}
