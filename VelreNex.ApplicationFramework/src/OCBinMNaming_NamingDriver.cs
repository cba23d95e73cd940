/*
 * Lets managed code hold a BinMNaming_NamingDriver handle as an OCBinMDF_ADriver. Given a pointer,
 * a constructor obtains a block from Module1.aoft(8), copies handle's first long into it, calls
 * Module1.aofr on it and keeps it in NativeHandle, recording ownership in _isOwner. GetHandle
 * casts NativeHandle back without any checks.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public unsafe class OCBinMNaming_NamingDriver : OCBinMDF_ADriver
	{		
		public OCBinMNaming_NamingDriver( void* handle ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinMNaming_NamingDriver* tmp = (Handle_BinMNaming_NamingDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					// If Module1.aoft returned null, nothing is copied and NativeHandle is null,
					// so GetHandle will later return null.
					NativeHandle = (void*) (tmp ==null ? (Handle_BinMNaming_NamingDriver *)null : (Handle_BinMNaming_NamingDriver *)tmp ) ;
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
				Dispose ( true );
				throw;
			}
		}
		public OCBinMNaming_NamingDriver( void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinMNaming_NamingDriver* tmp = (Handle_BinMNaming_NamingDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_BinMNaming_NamingDriver *)null : (Handle_BinMNaming_NamingDriver *)tmp ) ;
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
		/// <summary>
		/// Builds an empty wrapper: the OCDummy goes to the base constructor, NativeHandle stays
		/// null, and no block from Module1.aoft is requested.
		/// </summary>
		public OCBinMNaming_NamingDriver( OCDummy dummy ) : base ( dummy )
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
		public Handle_BinMNaming_NamingDriver* GetHandle()
		{
			Handle_BinMNaming_NamingDriver* ret = (Handle_BinMNaming_NamingDriver*)NativeHandle;
			return ret;
		}
		
	}
}
