/*
 * Wraps a native pointer for use as an OCBinMDF_ADriver. Each pointer constructor takes the block
 * returned by Module1.aoft(8), copies one long from handle into it, passes it to Module1.aofr and
 * keeps it as NativeHandle, so the wrapper holds its own block rather than the caller's pointer.
 * The OCDummy constructor leaves NativeHandle null, and GetHandle returns NativeHandle cast to
 * Handle_BinMFunction_GraphNodeDriver*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public unsafe class OCBinMFunction_GraphNodeDriver : OCBinMDF_ADriver
	{		
		public OCBinMFunction_GraphNodeDriver( void* handle ) : base ( (OCDummy)null )
		{			
			try
			{
				// Whenever this result is non-null, handle must point at a readable long, because
				// it is dereferenced below without a check.
				Handle_BinMFunction_GraphNodeDriver* tmp = (Handle_BinMFunction_GraphNodeDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_BinMFunction_GraphNodeDriver *)null : (Handle_BinMFunction_GraphNodeDriver *)tmp ) ;
				}
				catch
				{
					// If the copy or Module1.aofr throws, tmp goes to ___CxxCallUnwindDelDtor with
					// Module1.ugk before the outer catch disposes and rethrows.
					Module1.___CxxCallUnwindDelDtor  ( (delegate*< void*, void >) (&Module1.ugk) , (void*)tmp  ) ;
					throw;
				}
				_isOwner = true;
			}
			catch
			{
				Dispose ( true );
				throw;
			}
		}
		public OCBinMFunction_GraphNodeDriver( void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinMFunction_GraphNodeDriver* tmp = (Handle_BinMFunction_GraphNodeDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_BinMFunction_GraphNodeDriver *)null : (Handle_BinMFunction_GraphNodeDriver *)tmp ) ;
				}
				catch
				{
					Module1.___CxxCallUnwindDelDtor  ( (delegate*< void*, void >) (&Module1.ugk) , (void*)tmp  ) ;
					throw;
				}
				_isOwner = isOwner;
			}
			catch
			{
				Dispose ( true );
				throw;
			}
		}
		public OCBinMFunction_GraphNodeDriver( OCDummy dummy ) : base ( dummy )
		{			
			try
			{
				NativeHandle = null;
			}
			catch
			{
				Dispose ( true );
				throw;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public Handle_BinMFunction_GraphNodeDriver* GetHandle()
		{
			Handle_BinMFunction_GraphNodeDriver* ret = (Handle_BinMFunction_GraphNodeDriver*)NativeHandle;
			return ret;
		}
		
	}
}
