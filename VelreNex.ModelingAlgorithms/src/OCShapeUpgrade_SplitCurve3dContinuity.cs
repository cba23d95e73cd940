/*
 * Managed wrapper whose OCDummy constructor nulls the native pointer, which GetHandle later
 * returns reinterpreted as the typed handle pointer.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCShapeUpgrade_SplitCurve3dContinuity : OCShapeUpgrade_SplitCurve3d
  {
    public unsafe OCShapeUpgrade_SplitCurve3dContinuity(OCDummy dummy)
      : base(dummy)
    {
      // Because flag is set last, the finally block disposes the object only when the try body
      // exits through an exception.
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
    public unsafe Handle_ShapeUpgrade_SplitCurve3dContinuity* GetHandle()
    {
      return (Handle_ShapeUpgrade_SplitCurve3dContinuity*) this.NativeHandle;
    }
  }
}
