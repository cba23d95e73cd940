/*
 * Gives managed code a typed view of a native sequence pointer. The constructors keep the pointer
 * itself as NativeHandle, with no copy, and record ownership in _isOwner. GetHandle returns it
 * with the sequence type. The dummy constructor leaves NativeHandle null.
 */
#pragma warning disable CS1591 
namespace VelreNex
{
public unsafe class OCTColGeom_SequenceOfSurface : OCTCollection_BaseSequence
{
#region 构造函数
public OCTColGeom_SequenceOfSurface(void* handle)
        : base((OCDummy)null) 
{
var flag = false;
try 
{
			// The caller's pointer is stored directly, so the wrapper refers to the same native
			// object as the caller.
			NativeHandle = handle;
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
public OCTColGeom_SequenceOfSurface(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
		: base((OCDummy)null)
	{
		var flag = false;
		try
		{
			NativeHandle = handle;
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
public OCTColGeom_SequenceOfSurface(OCDummy dummy)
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
			// flag is set only on success, so this branch runs only on a throw. base.Dispose(true)
			// runs first.
			if (!flag)
			{
				base.Dispose(true);
			}
		}
}
#endregion 构造函数
#region 方法
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public TColGeom_SequenceOfSurface* GetHandle()
	{
		return (TColGeom_SequenceOfSurface*)NativeHandle;
	}
  #endregion 方法
}
}
#pragma warning restore CS1591  
