/*
 * Wraps a native pointer with an ownership flag and a dispose path. The constructors store the
 * pointer as NativeHandle and set _isOwner, and GetHandle returns it typed. Dispose() and the
 * finalizer both go through Dispose(bool), which calls __OCCleanUp__ whichever way it is reached.
 * Dispose() also suppresses finalization, so after an explicit dispose, the finalizer does not
 * run.
 */
#pragma warning disable CS1591 
using System;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public unsafe partial class OCTopAbs :  IDisposable
{
#region 字段
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public void* NativeHandle;

	protected bool _isOwner;
#endregion 字段
#region 构造函数
public OCTopAbs(void* handle)
{
NativeHandle = handle;
		_isOwner = true;
}
public OCTopAbs(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}
public OCTopAbs(OCDummy dummy)
	{
		// _isOwner is not set here and keeps its default of false, and NativeHandle is null.
		NativeHandle = (void*)null;
	}
#endregion 构造函数
#region 方法
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public TopAbs* GetHandle()
	{
		return (TopAbs*)NativeHandle;
	}
    #region 析构函数
    ~OCTopAbs()
    {
        Dispose(false);
    }
    #endregion 析构函数
    #region 内部方法
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		// Both branches call __OCCleanUp__, so explicit disposal and finalization do the same
		// work.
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
		Dispose(true);
		GC.SuppressFinalize(this);
	}
  #endregion 实现接口
  #endregion 方法
}
}
#pragma warning restore CS1591  
