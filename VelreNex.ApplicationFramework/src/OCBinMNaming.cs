/*
 * Holds a raw native pointer and an ownership flag as given, with no copying; the OCDummy
 * constructor stores null and leaves _isOwner at its default false. Dispose() and the finalizer
 * both end in __OCCleanUp__ through Dispose(bool).
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public unsafe partial class OCBinMNaming : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public void* NativeHandle;
		protected bool _isOwner;
		public OCBinMNaming( void* handle )
		{			
			NativeHandle = handle;
			_isOwner = true;
		}
		public OCBinMNaming( void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner )
		{			
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		public OCBinMNaming( OCDummy dummy )
		{			
			NativeHandle = null;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public BinMNaming* GetHandle()
		{
			BinMNaming* ret = (BinMNaming*)NativeHandle;
			return ret;
		}
		~OCBinMNaming ( )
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
// Keeps the finalizer from running __OCCleanUp__ again after an explicit Dispose.
GC.SuppressFinalize ( this ) ;
}
	}
}
