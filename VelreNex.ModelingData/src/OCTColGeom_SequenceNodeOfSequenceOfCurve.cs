/*
 * Keeps a private copy of a native sequence-node handle for managed use. The constructors take 8
 * bytes from the caller's handle into a block from Module1.agch, pass it to Module1.agcf, and
 * store it as NativeHandle. GetHandle returns the block typed. If a step throws,
 * Module1.___CxxCallUnwindDelDtor receives the block, and base.Dispose(true) runs before the
 * exception escapes.
 */
#pragma warning disable CS1591 
namespace VelreNex
{
public unsafe class OCTColGeom_SequenceNodeOfSequenceOfCurve : OCTCollection_SeqNode
{
#region 构造函数
public OCTColGeom_SequenceNodeOfSequenceOfCurve(void* handle)
        : base((OCDummy)null) 
{
var flag = false;
try 
{
			var handleCopy = (Handle_TColGeom_SequenceNodeOfSequenceOfCurve*)Module1.agch(8);
			try
			{
				// The null check guards only the result of Module1.agch. handle itself is
				// dereferenced unchecked, so it must point at a readable 8-byte value.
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
/// <summary>
/// Same copy steps as the one-argument constructor, but _isOwner takes the caller's value instead
/// of true.
/// </summary>
public OCTColGeom_SequenceNodeOfSequenceOfCurve(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
		: base((OCDummy)null)
	{
		var flag = false;
		try
		{
			var handleCopy = (Handle_TColGeom_SequenceNodeOfSequenceOfCurve*)Module1.agch(8);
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
public OCTColGeom_SequenceNodeOfSequenceOfCurve(OCDummy dummy)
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
/// Hidden from editor browsing. Returns the copied block, or null after the dummy constructor.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Handle_TColGeom_SequenceNodeOfSequenceOfCurve* GetHandle()
	{
		return (Handle_TColGeom_SequenceNodeOfSequenceOfCurve*)NativeHandle;
	}
  #endregion 方法
}
}
#pragma warning restore CS1591  
