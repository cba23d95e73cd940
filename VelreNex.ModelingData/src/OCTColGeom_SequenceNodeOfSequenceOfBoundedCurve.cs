/*
 * Wraps a native sequence-node handle on top of the OCTCollection_SeqNode wrapper. The handle
 * constructors copy the 8-byte handle value into a fresh block from Module1.agch, pass it to
 * Module1.agcf as a Handle_Standard_Transient*, and keep it as NativeHandle with an ownership
 * flag. GetHandle reinterprets that block as the typed handle pointer. A failure before the last
 * step calls base.Dispose(true) before the exception leaves.
 */
#pragma warning disable CS1591 
namespace VelreNex
{
public unsafe class OCTColGeom_SequenceNodeOfSequenceOfBoundedCurve : OCTCollection_SeqNode
{
#region 构造函数
public OCTColGeom_SequenceNodeOfSequenceOfBoundedCurve(void* handle)
        : base((OCDummy)null) 
{
var flag = false;
try 
{
			// If Module1.agch returns null, nothing is copied and NativeHandle is stored as null.
			var handleCopy = (Handle_TColGeom_SequenceNodeOfSequenceOfBoundedCurve*)Module1.agch(8);
			try
			{
				if (handleCopy != null)
				{
					*(long*)handleCopy = *(long*)handle;
					Module1.agcf((Handle_Standard_Transient*)handleCopy);
				}
			}
			catch
			{
				Module1.___CxxCallUnwindDelDtor((delegate* <void *, void>)(&Module1.oyu), handleCopy);
				throw;
			}
			NativeHandle = handleCopy;
			_isOwner = true;
			flag = true;
		}
 finally
{
			// Because flag becomes true only at the end, this branch runs only after a throw, and
			// the exception keeps propagating.
			if (!flag)
			{
				base.Dispose(true);
			}
		}
}
public OCTColGeom_SequenceNodeOfSequenceOfBoundedCurve(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
		: base((OCDummy)null)
	{
		var flag = false;
		try
		{
			var handleCopy = (Handle_TColGeom_SequenceNodeOfSequenceOfBoundedCurve*)Module1.agch(8);
			try
			{
				if (handleCopy != null)
				{
					*(long*)handleCopy = *(long*)handle;
					Module1.agcf((Handle_Standard_Transient*)handleCopy);
				}
			}
			catch
			{
				Module1.___CxxCallUnwindDelDtor((delegate* <void *, void>)(&Module1.oyu), handleCopy);
				throw;
			}
			NativeHandle = handleCopy;
			_isOwner = isOwner;
			flag = true;
		}
 finally
{
			if (!flag)
			{
				base.Dispose(true);
			}
		}
}
/// <summary>
/// The base receives the dummy instead of null. No block is allocated and NativeHandle is set to
/// null.
/// </summary>
public OCTColGeom_SequenceNodeOfSequenceOfBoundedCurve(OCDummy dummy)
		: base(dummy)
	{
		var flag = false;
		try
		{
			NativeHandle = (void*)null;
			flag = true;
		}
 finally
{
			if (!flag)
			{
				base.Dispose(true);
			}
		}
}
#endregion 构造函数
#region 方法
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Handle_TColGeom_SequenceNodeOfSequenceOfBoundedCurve* GetHandle()
	{
		return (Handle_TColGeom_SequenceNodeOfSequenceOfBoundedCurve*)NativeHandle;
	}
  #endregion 方法
}
}
#pragma warning restore CS1591  
