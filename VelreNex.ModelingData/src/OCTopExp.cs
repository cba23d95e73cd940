/*
 * Keeps a native pointer together with an ownership flag, and releases it through one cleanup
 * path. Constructors set NativeHandle and _isOwner, and GetHandle casts the pointer back to its
 * type. Dispose() and the finalizer both call Dispose(bool), which runs __OCCleanUp__ on either
 * branch. Dispose() then calls GC.SuppressFinalize, so the finalizer does not follow an explicit
 * dispose.
 */
#pragma warning disable CS1591 
using System;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public unsafe partial class OCTopExp :  IDisposable
{
#region 字段
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public void* NativeHandle;

	protected bool _isOwner;
#endregion 字段
#region 构造函数
public OCTopExp(void* handle)
{
NativeHandle = handle;
		_isOwner = true;
}
public OCTopExp(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}
public OCTopExp(OCDummy dummy)
	{
		// Only NativeHandle is assigned. _isOwner keeps its default of false.
		NativeHandle = (void*)null;
	}
#endregion 构造函数
#region 方法
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public TopExp* GetHandle()
	{
		return (TopExp*)NativeHandle;
	}
    #region 析构函数
    ~OCTopExp()
    {
        // Runs on the finalizer thread, and only if Dispose() has not already suppressed
        // finalization.
        Dispose(false);
    }
    #endregion 析构函数
    #region 内部方法
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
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
