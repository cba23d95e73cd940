using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
  /// <summary>
  /// A OCC Sequence on Owner
  /// </summary>
  public class OCSelectBasics_SequenceOfOwner : OCTCollection_BaseSequence
  {
    #region Constructor/Destructor
    /// <summary>
    /// Takes ownership of the native sequence: disposing this wrapper releases the handle, so the
    /// caller must not free it separately.
    /// </summary>
    public unsafe OCSelectBasics_SequenceOfOwner(void* handle)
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
        // The finally block cleans up only when flag was never set, meaning an exception
        // interrupted construction.
        if (flag == false)
          base.Dispose(true);
      }
    }
    /// <summary>
    /// With isOwner false the wrapper only borrows the handle and the native sequence outlives it;
    /// pass true only for a handle nobody else frees.
    /// </summary>
    public unsafe OCSelectBasics_SequenceOfOwner(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
    /// Placeholder constructor with a null handle; every method dereferences GetHandle, so a handle
    /// must be set before use.
    /// </summary>
    public unsafe OCSelectBasics_SequenceOfOwner(OCDummy dummy):base(dummy)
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
    ///  Clears the content of the  sequence  <me>.
    /// </summary>
    public unsafe void Clear()
    {
      Module1.zch(GetHandle());
    }//void Clear();

    /// <summary>
    ///   Inserts  items from the sequence  <Other> in <me>.
    /// </summary>
    /// <param name="Other">provides .</param>
    /// <returns>the new object</returns>
    public unsafe OCSelectBasics_SequenceOfOwner Assign(OCSelectBasics_SequenceOfOwner Other)
    {
      OCSelectBasics_SequenceOfOwner result_Object = null;
      SelectBasics_SequenceOfOwner* tmpResult0 = Module1.zci(GetHandle(), Other.GetHandle());
      // The returned wrapper shares the handle from the native call and does not own it, so
      // disposing it leaves that sequence alive and it must not outlive this sequence.
      result_Object = new OCSelectBasics_SequenceOfOwner(tmpResult0, false);
      return result_Object;
    }//void Assign(const sequenceOfOwner<SelectBasics_Owner>& Other);

    /// <summary>
    ///  Inserts  items from the sequence  <S>  in the sequence, after the last item.
    /// </summary>
    /// <param name="S">被附加的集合.</param>
    public unsafe void Append(OCSelectBasics_SequenceOfOwner S)
    {
      // Both handles go straight to native code, so S must wrap a valid sequence; a null S throws
      // NullReferenceException before the call.
      Module1.pfo(GetHandle(), S.GetHandle());
    }//void Append(const sequenceOfOwner<SelectBasics_Owner>& S);

    /// <summary>
    ///  Inserts  the items from the sequence  <S>  in the sequence, in front of the first item.
    /// </summary>
    /// <param name="S">被插入的集合.</param>
    public unsafe void Prepend(OCSelectBasics_SequenceOfOwner S)
    {
      Module1.pfp(GetHandle(), S.GetHandle());
    }//void Prepend(const sequenceOfOwner<SelectBasics_Owner>& S);

    /// <summary>
    ///  Places items from the sequence  <S>  in the sequence before position  <Index>  if  <Index>  is between 1 and Length.
    /// </summary>
    /// <param name="Index">被插入的位置.</param>
    /// <param name="S">被插入的集合.</param>
    public unsafe void InsertBefore(int Index, OCSelectBasics_SequenceOfOwner S)
    {
      int tmpStack0;
      SelectBasics_SequenceOfOwner* tmpStack1;
      // Indexes are 1-based, as the summary's 1 to Length range shows: with Length 3, Index 1
      // inserts at the front and Index 3 before the last item.
      tmpStack0 = Index;
      tmpStack1 = S.GetHandle();
      Module1.pfq(GetHandle(), tmpStack0, tmpStack1);
    }//void InsertBefore(Standard_Integer Index, const sequenceOfOwner<SelectBasics_Owner>& S);

    /// <summary>
    ///  Places items from the sequence  <S>  in the sequence after position  <Index>  if  <Index>  is between 1 and Length.
    /// </summary>
    /// <param name="Index">被插入的位置.</param>
    /// <param name="S">被插入的集合.</param>
    public unsafe void InsertAfter(int Index, OCSelectBasics_SequenceOfOwner S)
    {
      int tmpStack0;
      SelectBasics_SequenceOfOwner* tmpStack1;
      // Also 1-based: with Length 3, Index 3 places S after the last item, which gives the same
      // result as Append.
      tmpStack0 = Index;
      tmpStack1 = S.GetHandle();
      Module1.pfr(GetHandle(), tmpStack0, tmpStack1);
    }//void InsertAfter(Standard_Integer Index, const sequenceOfOwner<SelectBasics_Owner>& S);

    /// <summary>
    ///  The sequence is cut into two pieces at the specified position <Index>, using <S>.
    /// </summary>
    /// <param name="Index">被分割的位置.</param>
    /// <param name="S">被分割的集合.</param>
    public unsafe void Split(int Index, OCSelectBasics_SequenceOfOwner S)
    {
      int tmpStack0;
      SelectBasics_SequenceOfOwner* tmpStack1;
      // After the call this sequence keeps the items before Index and S receives the rest, so S is
      // modified and must be a separate sequence.
      tmpStack0 = Index;
      tmpStack1 = S.GetHandle();
      Module1.pfs(GetHandle(), tmpStack0, tmpStack1);
    }//void Split(Standard_Integer Index, sequenceOfOwner<SelectBasics_Owner>& S);

    /// <summary>
    ///  Removes  items between indexes  <FromIndex>  and  <ToIndex>  (included)  from a  sequence.
    /// </summary>
    /// <param name="FromIndex">删除区间的起始位置.</param>
    /// <param name="ToIndex">删除区间的结束位置.</param>
    public unsafe void Remove(int FromIndex, int ToIndex)
    {
      int tmpStack0;
      int tmpStack1;
      // The range includes both ends: FromIndex 2 and ToIndex 4 remove three items, and later
      // items shift down by three.
      tmpStack0 = FromIndex;
      tmpStack1 = ToIndex;
      Module1.zco(GetHandle(), tmpStack0, tmpStack1);
    }//void Remove(Standard_Integer FromIndex, Standard_Integer ToIndex);

    /// <summary>
    ///  Removes  item at index  <Index>  from a  sequence.
    /// </summary>
    /// <param name="Index">删除位置.</param>
    public unsafe void Remove(int Index)
    {
      int tmpStack0;
      tmpStack0 = Index;
      // Removes one 1-based position, and the items after it move down by one.
      Module1.zco(GetHandle(), tmpStack0);
    }//void Remove(Standard_Integer Index);

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe SelectBasics_SequenceOfOwner* GetHandle()
    {
      SelectBasics_SequenceOfOwner* tmp = (SelectBasics_SequenceOfOwner*)NativeHandle;
      return tmp;
    }
    #endregion
  }
}
