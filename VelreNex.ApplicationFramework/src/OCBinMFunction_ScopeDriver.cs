/*
 * Gives managed code a BinMFunction_ScopeDriver handle typed as an OCBinMDF_ADriver. Both pointer
 * constructors fill the block from Module1.aoft(8) with the long stored at handle, call
 * Module1.aofr on it and store it in NativeHandle, while the OCDummy constructor stores null.
 * _isOwner is set once during construction, and GetHandle returns NativeHandle unchanged.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public unsafe class OCBinMFunction_ScopeDriver : OCBinMDF_ADriver
	{		
		public OCBinMFunction_ScopeDriver( void* handle ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinMFunction_ScopeDriver* tmp = (Handle_BinMFunction_ScopeDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					// The conditional equals tmp itself, so a null result from Module1.aoft leaves
					// NativeHandle null while _isOwner is still assigned below.
					NativeHandle = (void*) (tmp ==null ? (Handle_BinMFunction_ScopeDriver *)null : (Handle_BinMFunction_ScopeDriver *)tmp ) ;
				}
				catch
				{
					Module1.___CxxCallUnwindDelDtor  ( (delegate*< void*, void >) (&Module1.ugk) , (void*)tmp  ) ;
					throw;
				}
				_isOwner = true;
			}
			catch
			{
				// A failure anywhere above runs Dispose(true) on the half-built wrapper and then
				// rethrows the original exception.
				Dispose ( true );
				throw;
			}
		}
		public OCBinMFunction_ScopeDriver( void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinMFunction_ScopeDriver* tmp = (Handle_BinMFunction_ScopeDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_BinMFunction_ScopeDriver *)null : (Handle_BinMFunction_ScopeDriver *)tmp ) ;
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
		public OCBinMFunction_ScopeDriver( OCDummy dummy ) : base ( dummy )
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
		public Handle_BinMFunction_ScopeDriver* GetHandle()
		{
			Handle_BinMFunction_ScopeDriver* ret = (Handle_BinMFunction_ScopeDriver*)NativeHandle;
			return ret;
		}
		
	}
}
