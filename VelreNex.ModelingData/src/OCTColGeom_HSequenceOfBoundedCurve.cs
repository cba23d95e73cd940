/*
 * Wraps a native handle in a managed object that keeps its own copy of the handle value. The
 * constructors copy 8 bytes from the caller's handle into a block from Module1.agch, pass that
 * block to Module1.agcf, and keep it as NativeHandle together with an ownership flag. GetHandle
 * gives the block back typed. A throw during construction disposes the base part first.
 */
#pragma warning disable CS1591 
namespace VelreNex
{
public unsafe class OCTColGeom_HSequenceOfBoundedCurve : OCMMgt_TShared
{
#region 构造函数
public OCTColGeom_HSequenceOfBoundedCurve(void* handle)
        : base((OCDummy)null) 
{
var flag = false;
try 
{
			var handleCopy = (Handle_TColGeom_HSequenceOfBoundedCurve*)Module1.agch(8);
			try
			{
				// Only the first 8 bytes at handle are read, so handle must be non-null and point
				// at a full handle value. After the copy, the wrapper no longer depends on the
				// caller's pointer.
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
			// flag is set only as the last step, so this branch runs only when construction threw.
			// base.Dispose(true) runs and the exception still propagates.
			if (!flag)
			{
				base.Dispose(true);
			}
		}
}
public OCTColGeom_HSequenceOfBoundedCurve(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
		: base((OCDummy)null)
	{
		var flag = false;
		try
		{
			var handleCopy = (Handle_TColGeom_HSequenceOfBoundedCurve*)Module1.agch(8);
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
			// The caller decides ownership here. The one-argument constructor always passes true
			// in effect.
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
public OCTColGeom_HSequenceOfBoundedCurve(OCDummy dummy)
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
	public Handle_TColGeom_HSequenceOfBoundedCurve* GetHandle()
	{
		return (Handle_TColGeom_HSequenceOfBoundedCurve*)NativeHandle;
	}
  #endregion 方法
}
}
#pragma warning restore CS1591  
