/*
 * Stores a caller-supplied native pointer directly in NativeHandle along with an ownership flag,
 * and GetHandle returns it cast to BinMPrsStd*. All release work goes through Dispose(bool), which
 * calls __OCCleanUp__ whatever the disposing value.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public unsafe partial class OCBinMPrsStd : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public void* NativeHandle;
		protected bool _isOwner;
		public OCBinMPrsStd( void* handle )
		{			
			NativeHandle = handle;
			_isOwner = true;
		}
		public OCBinMPrsStd( void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner )
		{			
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		public OCBinMPrsStd( OCDummy dummy )
		{			
			NativeHandle = null;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public BinMPrsStd* GetHandle()
		{
			BinMPrsStd* ret = (BinMPrsStd*)NativeHandle;
			return ret;
		}
		/// <summary>
		/// Skipped once Dispose() has completed, because that call suppresses finalization.
		/// </summary>
		~OCBinMPrsStd ( )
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
GC.SuppressFinalize ( this ) ;
}
	}
}
