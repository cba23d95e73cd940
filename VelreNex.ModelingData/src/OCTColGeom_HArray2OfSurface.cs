/*
 * Wraps a native handle for managed callers. Each handle constructor copies the 8-byte handle
 * value into a new block from Module1.agch, passes that block to Module1.agcf, and stores the
 * block as NativeHandle. GetHandle returns the block with its typed pointer. If a constructor step
 * fails, the base part is disposed before the exception escapes.
 */
#pragma warning disable CS1591 
namespace VelreNex
{
public unsafe class OCTColGeom_HArray2OfSurface : OCMMgt_TShared
{
#region 构造函数
public OCTColGeom_HArray2OfSurface(void* handle)
        : base((OCDummy)null) 
{
var flag = false;
try 
{
			// The 8 passed to Module1.agch matches the one long copied below. If it returns null,
			// the copy and the Module1.agcf call are skipped, and NativeHandle ends up null.
			var handleCopy = (Handle_TColGeom_HArray2OfSurface*)Module1.agch(8);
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
				// If the copy or Module1.agcf throws, handleCopy is passed to
				// Module1.___CxxCallUnwindDelDtor with Module1.oyu before the rethrow, and it is
				// never stored as NativeHandle.
				Module1.___CxxCallUnwindDelDtor((delegate* <void *, void>)(&Module1.oyu), handleCopy);
				throw;
			}
			NativeHandle = handleCopy;
			_isOwner = true;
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
public OCTColGeom_HArray2OfSurface(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
		: base((OCDummy)null)
	{
		var flag = false;
		try
		{
			var handleCopy = (Handle_TColGeom_HArray2OfSurface*)Module1.agch(8);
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
public OCTColGeom_HArray2OfSurface(OCDummy dummy)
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
	public Handle_TColGeom_HArray2OfSurface* GetHandle()
	{
		return (Handle_TColGeom_HArray2OfSurface*)NativeHandle;
	}
  #endregion 方法
}
}
#pragma warning restore CS1591  
