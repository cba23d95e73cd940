/*
 * Stores a TDF_Label pointer exactly as given, with no copy or Module1 call, plus an ownership
 * flag, and GetHandle returns it cast to TDF_Label*. Cleanup for both Dispose() and the finalizer
 * runs __OCCleanUp__ through Dispose(bool).
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public unsafe partial class OCTDF_Label : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public void* NativeHandle;
		protected bool _isOwner;
		public OCTDF_Label( void* handle )
		{			
			NativeHandle = handle;
			_isOwner = true;
		}
		public OCTDF_Label( void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner )
		{			
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		public OCTDF_Label( OCDummy dummy )
		{			
			NativeHandle = null;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public TDF_Label* GetHandle()
		{
			TDF_Label* ret = (TDF_Label*)NativeHandle;
			return ret;
		}
		~OCTDF_Label ( )
{
Dispose ( false ) ;
}
/// <summary>
/// The disposing flag is not consulted, so explicit disposal and finalization take the same path.
/// </summary>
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
