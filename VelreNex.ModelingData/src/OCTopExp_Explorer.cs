/*
 * Wraps a native pointer with ownership tracking and cleanup. The handle constructors store the
 * pointer as NativeHandle, with _isOwner defaulting to true or taken from the caller. GetHandle
 * returns the typed pointer. Disposal goes through Dispose(bool), which calls __OCCleanUp__
 * whether it comes from Dispose() or the finalizer. Dispose() suppresses finalization afterward.
 */
#pragma warning disable CS1591 
using System;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public unsafe partial class OCTopExp_Explorer :  IDisposable
{
#region 字段
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public void* NativeHandle;

	protected bool _isOwner;
#endregion 字段
#region 构造函数
public OCTopExp_Explorer(void* handle)
{
NativeHandle = handle;
		_isOwner = true;
}
public OCTopExp_Explorer(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}
public OCTopExp_Explorer(OCDummy dummy)
	{
		// Leaves NativeHandle null, and _isOwner at its default of false.
		NativeHandle = (void*)null;
	}
#endregion 构造函数
#region 方法
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public TopExp_Explorer* GetHandle()
	{
		return (TopExp_Explorer*)NativeHandle;
	}
    #region 析构函数
    ~OCTopExp_Explorer()
    {
        Dispose(false);
    }
    #endregion 析构函数
    #region 内部方法
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		// disposing does not change the outcome: __OCCleanUp__ runs on both branches.
		if (disposing)
		{
			__OCCleanUp__();
		}
		else
		{
			__OCCleanUp__();
		}
	}
#endregion 内部方法
	#region 实现接口
	public void Dispose()
	{
		// Cleanup runs first and finalization is suppressed afterward, so if cleanup throws, the
		// finalizer stays registered.
		Dispose(true);
		GC.SuppressFinalize(this);
	}
  #endregion 实现接口
  #endregion 方法
}
}
#pragma warning restore CS1591  
