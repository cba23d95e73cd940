/*
 * Gives managed code a wrapper around a copied native handle. Each handle constructor copies the
 * 8-byte handle value into a block from Module1.agch, runs Module1.agcf on that block and stores
 * it as NativeHandle. GetHandle returns the block typed. The dummy constructor builds an empty
 * wrapper whose NativeHandle is null.
 */
#pragma warning disable CS1591 
namespace VelreNex
{
public unsafe class OCTColGeom_HSequenceOfCurve : OCMMgt_TShared
{
#region 构造函数
/// <summary>
/// Takes ownership by setting _isOwner true, which matches calling the two-argument constructor
/// with true.
/// </summary>
public OCTColGeom_HSequenceOfCurve(void* handle)
        : base((OCDummy)null) 
{
var flag = false;
try 
{
			var handleCopy = (Handle_TColGeom_HSequenceOfCurve*)Module1.agch(8);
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
				// On a throw from the copy or Module1.agcf, handleCopy is passed to
				// Module1.___CxxCallUnwindDelDtor with Module1.oyu, then the exception is rethrown
				// into the outer finally.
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
public OCTColGeom_HSequenceOfCurve(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
		: base((OCDummy)null)
	{
		var flag = false;
		try
		{
			var handleCopy = (Handle_TColGeom_HSequenceOfCurve*)Module1.agch(8);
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
public OCTColGeom_HSequenceOfCurve(OCDummy dummy)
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
/// <summary>
/// Returns the block allocated by the constructor, not the pointer the caller passed in. After the
/// dummy constructor, it returns null.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Handle_TColGeom_HSequenceOfCurve* GetHandle()
	{
		return (Handle_TColGeom_HSequenceOfCurve*)NativeHandle;
	}
  #endregion 方法
}
}
#pragma warning restore CS1591  
