/*
 * Wraps a native object in a managed class; the OCDummy constructor leaves its pointer null, and
 * GetHandle returns that pointer cast to the typed handle.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCShapeUpgrade_SplitCurve2dContinuity : OCShapeUpgrade_SplitCurve2d
  {
    public unsafe OCShapeUpgrade_SplitCurve2dContinuity(OCDummy dummy)
      : base(dummy)
    {
      // Dispose(true) in the finally runs only if the try body throws before flag is set.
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
    public unsafe Handle_ShapeUpgrade_SplitCurve2dContinuity* GetHandle()
    {
      return (Handle_ShapeUpgrade_SplitCurve2dContinuity*) this.NativeHandle;
    }
  }
}
