/*
 * Keeps whatever native pointer the caller passes in NativeHandle, unchanged, together with an
 * ownership flag, and GetHandle returns it as BinTObjDrivers*. Dispose() and the finalizer both
 * route through Dispose(bool) to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public unsafe partial class OCBinTObjDrivers : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public void* NativeHandle;
		protected bool _isOwner;
		public OCBinTObjDrivers( void* handle )
		{			
			NativeHandle = handle;
			_isOwner = true;
		}
		public OCBinTObjDrivers( void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner )
		{			
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		/// <summary>
		/// The OCDummy path stores null and never assigns _isOwner, which therefore stays false.
		/// </summary>
		public OCBinTObjDrivers( OCDummy dummy )
		{			
			NativeHandle = null;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public BinTObjDrivers* GetHandle()
		{
			BinTObjDrivers* ret = (BinTObjDrivers*)NativeHandle;
			return ret;
		}
		~OCBinTObjDrivers ( )
{
Dispose ( false ) ;
}
[HandleProcessCorruptedStateExceptions] protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool disposing )
{
__OCCleanUp__ ( ) ;
}
public void Dispose ( )
{
Dispose ( true ) ;
// This is called after Dispose(true), so finalization is suppressed only once cleanup has returned
// without throwing.
GC.SuppressFinalize ( this ) ;
}
	}
}
