/*
 * Wraps a native object: the OCDummy constructor sets the pointer to null, and GetHandle casts it
 * to the typed handle.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCShapeUpgrade_SplitSurfaceAngle : OCShapeUpgrade_SplitSurface
  {
    public unsafe OCShapeUpgrade_SplitSurfaceAngle(OCDummy dummy)
      : base(dummy)
    {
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
    public unsafe Handle_ShapeUpgrade_SplitSurfaceAngle* GetHandle()
    {
      // No check precedes the cast, so on a dummy-built object this returns null.
      return (Handle_ShapeUpgrade_SplitSurfaceAngle*) this.NativeHandle;
    }
  }
}
