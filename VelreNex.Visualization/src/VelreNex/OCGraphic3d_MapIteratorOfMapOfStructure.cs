/*
 * Wraps a native Graphic3d_MapIteratorOfMapOfStructure pointer so managed code can start iterating
 * an OCGraphic3d_MapOfStructure. Each constructor stores a pointer in NativeHandle, and GetHandle
 * casts it back to the typed native pointer. Initialize passes that pointer and the map's pointer
 * to Module1.aabr, so both objects must hold valid handles before it is called.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
  /// <summary>
  /// Iterator on a map of structures
  /// </summary>
  public class OCGraphic3d_MapIteratorOfMapOfStructure : OCTCollection_BasicMapIterator
  {
    #region Constructor/Destructor
    /// <summary>
    /// Sets _isOwner to true for the given pointer. If either assignment throws, flag stays false
    /// and the finally block calls base.Dispose(true) on the partly built iterator.
    /// </summary>
    public unsafe OCGraphic3d_MapIteratorOfMapOfStructure(void* handle)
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
    public unsafe OCGraphic3d_MapIteratorOfMapOfStructure(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
    /// <summary>
    /// Leaves NativeHandle at zero, so GetHandle returns a null pointer until a handle is assigned.
    /// </summary>
    public unsafe OCGraphic3d_MapIteratorOfMapOfStructure(OCDummy dummy):base(dummy)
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
    /// <summary>
    ///  Initializes the iterator on the map <aMap>. 
    /// </summary>
    /// <param name="aMap">被遍历的Map.</param>
    public unsafe void Initialize(OCGraphic3d_MapOfStructure aMap)
    {
      Module1.aabr(GetHandle(), aMap.GetHandle());
    }//void Initialize(const Graphic3d_MapOfStructure& aMap);
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Graphic3d_MapIteratorOfMapOfStructure* GetHandle()
    {
      Graphic3d_MapIteratorOfMapOfStructure* tmp = (Graphic3d_MapIteratorOfMapOfStructure*)NativeHandle;
      return tmp;
    }
    #endregion
  }
}
