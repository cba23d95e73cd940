/*
 * Pairs a native pointer with an ownership flag and a single cleanup path. Constructors assign
 * NativeHandle and _isOwner, and GetHandle returns the pointer typed. Dispose() and the finalizer
 * both reach Dispose(bool), which calls __OCCleanUp__ on both branches. Dispose() then calls
 * GC.SuppressFinalize, so after an explicit dispose the finalizer does not run.
 */
#pragma warning disable CS1591 
using System;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
public unsafe partial class OCTopoDS :  IDisposable
{
#region 字段
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public void* NativeHandle;

	protected bool _isOwner;
#endregion 字段
#region 构造函数
public OCTopoDS(void* handle)
{
NativeHandle = handle;
		_isOwner = true;
}
public OCTopoDS(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}
public OCTopoDS(OCDummy dummy)
	{
		// _isOwner is left at its default of false, and NativeHandle is null.
		NativeHandle = (void*)null;
	}
#endregion 构造函数
#region 方法
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public TopoDS* GetHandle()
	{
		return (TopoDS*)NativeHandle;
	}
    #region 析构函数
    ~OCTopoDS()
    {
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
		// Dispose(true) runs before GC.SuppressFinalize, so if cleanup throws, finalization is not
		// suppressed.
		Dispose(true);
		GC.SuppressFinalize(this);
	}
  #endregion 实现接口
  #endregion 方法
}
}
#pragma warning restore CS1591  
