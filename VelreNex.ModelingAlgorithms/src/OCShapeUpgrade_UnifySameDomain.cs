/*
 * Wraps a native object as an OCMMgt_TShared subclass; the OCDummy constructor nulls its pointer,
 * and GetHandle casts it to the typed handle.
 */
using System.ComponentModel;

namespace VelreNex
{
  public partial class OCShapeUpgrade_UnifySameDomain : OCMMgt_TShared
  {
    public unsafe OCShapeUpgrade_UnifySameDomain(OCDummy dummy)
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

    /// <summary>
    /// The attribute hides this member from IntelliSense listings.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_ShapeUpgrade_UnifySameDomain* GetHandle()
    {
      return (Handle_ShapeUpgrade_UnifySameDomain*) this.NativeHandle;
    }
  }
}
