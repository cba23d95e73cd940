/*
 * Holds a native sequence pointer as is. The handle constructors assign it to NativeHandle with an
 * ownership flag, which is true by default and otherwise given by the caller. GetHandle casts the
 * pointer back to its sequence type. The dummy constructor gives an empty wrapper with a null
 * NativeHandle.
 */
#pragma warning disable CS1591 
namespace VelreNex
{
public unsafe class OCTColGeom_SequenceOfCurve : OCTCollection_BaseSequence
{
#region 构造函数
public OCTColGeom_SequenceOfCurve(void* handle)
        : base((OCDummy)null) 
{
var flag = false;
try 
{
			// No copy is made, so the pointer given here is exactly what GetHandle later returns.
			NativeHandle = handle;
			_isOwner = true;
			flag = true;
		}
 finally
{
			// Reached only when construction threw before flag was set. The exception still
			// propagates afterward.
			if (!flag)
			{
				base.Dispose(true);
			}
		}
}
public OCTColGeom_SequenceOfCurve(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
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
public OCTColGeom_SequenceOfCurve(OCDummy dummy)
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
	public TColGeom_SequenceOfCurve* GetHandle()
	{
		return (TColGeom_SequenceOfCurve*)NativeHandle;
	}
  #endregion 方法
}
}
#pragma warning restore CS1591  
