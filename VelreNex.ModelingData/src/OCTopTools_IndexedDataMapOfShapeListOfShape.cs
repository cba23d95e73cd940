/*
 * Wraps a native map pointer without copying it. Both handle constructors store the pointer
 * directly as NativeHandle with an ownership flag, true by default or given by the caller.
 * GetHandle returns that same pointer typed, so the wrapper and the caller share one native
 * object. The dummy constructor leaves NativeHandle null.
 */
#pragma warning disable CS1591 
namespace VelreNex
{
public unsafe class OCTopTools_IndexedDataMapOfShapeListOfShape : OCTCollection_BasicMap
{
#region 构造函数
public OCTopTools_IndexedDataMapOfShapeListOfShape(void* handle)
        : base((OCDummy)null) 
{
var flag = false;
try 
{
			// The pointer is kept as given, so GetHandle returns exactly this value.
			NativeHandle = handle;
			_isOwner = true;
			flag = true;
		}
 finally
{
			// flag is set last, so this runs only after a throw. base.Dispose(true) runs and the
			// exception propagates.
			if (!flag)
			{
				base.Dispose(true);
			}
		}
}
public OCTopTools_IndexedDataMapOfShapeListOfShape(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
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
public OCTopTools_IndexedDataMapOfShapeListOfShape(OCDummy dummy)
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
	public TopTools_IndexedDataMapOfShapeListOfShape* GetHandle()
	{
		return (TopTools_IndexedDataMapOfShapeListOfShape*)NativeHandle;
	}
  #endregion 方法
}
}
#pragma warning restore CS1591  
