/*
 * Exposes a copied native handle of a sequence node to managed code. Each handle constructor
 * copies 8 bytes from the given handle into a block from Module1.agch, calls Module1.agcf on it,
 * and records the block as NativeHandle along with _isOwner. GetHandle returns the block typed. A
 * throw anywhere before flag is set leads to base.Dispose(true) and then propagates.
 */
#pragma warning disable CS1591 
namespace VelreNex
{
public unsafe class OCTColGeom_SequenceNodeOfSequenceOfSurface : OCTCollection_SeqNode
{
#region 构造函数
public OCTColGeom_SequenceNodeOfSequenceOfSurface(void* handle)
        : base((OCDummy)null) 
{
var flag = false;
try 
{
			// Example: with a non-null block, the one long at handle is copied into it. With a
			// null block, both the copy and Module1.agcf are skipped and NativeHandle becomes
			// null.
			var handleCopy = (Handle_TColGeom_SequenceNodeOfSequenceOfSurface*)Module1.agch(8);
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
			if (!flag)
			{
				base.Dispose(true);
			}
		}
}
public OCTColGeom_SequenceNodeOfSequenceOfSurface(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
		: base((OCDummy)null)
	{
		var flag = false;
		try
		{
			var handleCopy = (Handle_TColGeom_SequenceNodeOfSequenceOfSurface*)Module1.agch(8);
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
				// On failure, the block goes to Module1.___CxxCallUnwindDelDtor with Module1.oyu
				// before the rethrow, so it never becomes NativeHandle.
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
/// The dummy constructor passes the dummy to the base and leaves NativeHandle null.
/// </summary>
public OCTColGeom_SequenceNodeOfSequenceOfSurface(OCDummy dummy)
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
	public Handle_TColGeom_SequenceNodeOfSequenceOfSurface* GetHandle()
	{
		return (Handle_TColGeom_SequenceNodeOfSequenceOfSurface*)NativeHandle;
	}
  #endregion 方法
}
}
#pragma warning restore CS1591  
