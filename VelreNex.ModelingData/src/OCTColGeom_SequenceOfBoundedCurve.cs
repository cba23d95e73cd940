/*
 * Wraps a native sequence pointer without copying it. Both handle constructors store the pointer
 * as NativeHandle directly, and GetHandle returns that same pointer typed, so the wrapper and the
 * caller refer to one native object. The one-argument form marks the wrapper as owner, and the
 * dummy form leaves NativeHandle null.
 */
#pragma warning disable CS1591 
namespace VelreNex
{
public unsafe class OCTColGeom_SequenceOfBoundedCurve : OCTCollection_BaseSequence
{
#region 构造函数
public OCTColGeom_SequenceOfBoundedCurve(void* handle)
        : base((OCDummy)null) 
{
var flag = false;
try 
{
			NativeHandle = handle;
			_isOwner = true;
			flag = true;
		}
 finally
{
			// flag is set last, so this runs only if an earlier step threw. base.Dispose(true)
			// runs before the exception leaves.
			if (!flag)
			{
				base.Dispose(true);
			}
		}
}
public OCTColGeom_SequenceOfBoundedCurve(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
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
public OCTColGeom_SequenceOfBoundedCurve(OCDummy dummy)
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
	public TColGeom_SequenceOfBoundedCurve* GetHandle()
	{
		return (TColGeom_SequenceOfBoundedCurve*)NativeHandle;
	}
  #endregion 方法
}
}
#pragma warning restore CS1591  
