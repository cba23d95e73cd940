/*
 * Wraps a native object; the OCDummy constructor sets its pointer to null, and GetHandle
 * reinterprets that pointer as a typed handle.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCShapeUpgrade_SplitSurfaceContinuity : OCShapeUpgrade_SplitSurface
  {
    public unsafe OCShapeUpgrade_SplitSurfaceContinuity(OCDummy dummy)
      : base(dummy)
    {
      // flag marks a normal finish; if the try body throws first, the finally disposes the object.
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
    public unsafe Handle_ShapeUpgrade_SplitSurfaceContinuity* GetHandle()
    {
      return (Handle_ShapeUpgrade_SplitSurfaceContinuity*) this.NativeHandle;
    }
  }
}
