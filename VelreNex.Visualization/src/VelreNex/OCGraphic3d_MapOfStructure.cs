/*
 * Wraps a native Graphic3d_MapOfStructure pointer and forwards map operations to Module1 entry
 * points. Each entry point receives the pointer from GetHandle as its first argument. The
 * constructors differ only in how they set NativeHandle and _isOwner. Assign, ReSize and Clear all
 * rely on that handle being valid when they run.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
  /// <summary>
  /// A map of Graphic3d structures
  /// </summary>
  public class OCGraphic3d_MapOfStructure : OCTCollection_BasicMap
  {
    #region Constructor/Destructor
    public unsafe OCGraphic3d_MapOfStructure(void* handle)
      : base((OCDummy)null)
    {
      bool flag = false;
      try
      {
        this.NativeHandle = handle;
        this._isOwner = true;
        flag = true;
      }
      finally
      {
        if (flag == false)
          base.Dispose(true);
      }
    }
    /// <summary>
    /// Stores the caller's pointer and ownership flag. The finally block disposes through the base
    /// only if an assignment throws before flag becomes true.
    /// </summary>
    public unsafe OCGraphic3d_MapOfStructure(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      bool flag = false;
      try
      {
        this.NativeHandle = handle;
        this._isOwner = isOwner;
        flag = true;
      }
      finally
      {
        if (flag == false)
          base.Dispose(true);
      }
    }
    public unsafe OCGraphic3d_MapOfStructure(OCDummy dummy) : base(dummy)
    {
      bool flag = false;
      try
      {
        this.NativeHandle = (void*)0;
        flag = true;
      }
      finally
      {
        if (flag == false)
          base.Dispose(true);
      }
    }
    #endregion

    #region Method
    public unsafe OCGraphic3d_MapOfStructure Assign(OCGraphic3d_MapOfStructure Other)
    {
      // Passes this map's and Other's native pointers to Module1.aabt, then wraps the returned
      // pointer in a new object built with isOwner false. The result is a separate managed wrapper
      // around whatever pointer aabt returns.
      OCGraphic3d_MapOfStructure result_Object = null;
      Graphic3d_MapOfStructure* tmpResult0 = Module1.aabt(GetHandle(), Other.GetHandle());
      result_Object = new OCGraphic3d_MapOfStructure(tmpResult0, false);
      return result_Object;
    }//void Assign(const Graphic3d_MapOfStructure& Other);

    /// <summary>
    ///  Specifies a number of buckets for this map.
    /// </summary>
    /// <param name="NbBuckets">指定桶的数量.</param>
    public unsafe void ReSize(int NbBuckets)
    {
      int tmpStack0;
      tmpStack0 = NbBuckets;
      Module1.aabu(GetHandle(), tmpStack0);
    }//void ReSize(Standard_Integer NbBuckets);

    /// <summary>
    ///  Clears the contents of this map.
    /// </summary>
    public unsafe void Clear()
    {
      Module1.aabv(GetHandle());
    }//void Clear();
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Graphic3d_MapOfStructure* GetHandle()
    {
      Graphic3d_MapOfStructure* tmp = (Graphic3d_MapOfStructure*)NativeHandle;
      return tmp;
    }
    #endregion
  }
}
