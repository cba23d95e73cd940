/*
 * Wraps a BinMPrsStd_AISPresentationDriver handle as an OCBinMDF_ADriver. The pointer constructors
 * take the block from Module1.aoft(8), copy the long at handle into it, pass it to Module1.aofr,
 * store it in NativeHandle and then set _isOwner; the OCDummy constructor only nulls NativeHandle.
 * GetHandle returns NativeHandle typed as Handle_BinMPrsStd_AISPresentationDriver*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public unsafe class OCBinMPrsStd_AISPresentationDriver : OCBinMDF_ADriver
	{		
		public OCBinMPrsStd_AISPresentationDriver( void* handle ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinMPrsStd_AISPresentationDriver* tmp = (Handle_BinMPrsStd_AISPresentationDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_BinMPrsStd_AISPresentationDriver *)null : (Handle_BinMPrsStd_AISPresentationDriver *)tmp ) ;
				}
				catch
				{
					// This inner catch handles failures after tmp exists: it calls
					// ___CxxCallUnwindDelDtor with Module1.ugk and tmp, and the rethrow then
					// reaches the outer catch.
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
		/// <summary>
		/// Identical to the constructor above, except that ownership is the caller's isOwner rather
		/// than true.
		/// </summary>
		public OCBinMPrsStd_AISPresentationDriver( void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinMPrsStd_AISPresentationDriver* tmp = (Handle_BinMPrsStd_AISPresentationDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_BinMPrsStd_AISPresentationDriver *)null : (Handle_BinMPrsStd_AISPresentationDriver *)tmp ) ;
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
		public OCBinMPrsStd_AISPresentationDriver( OCDummy dummy ) : base ( dummy )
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
		public Handle_BinMPrsStd_AISPresentationDriver* GetHandle()
		{
			Handle_BinMPrsStd_AISPresentationDriver* ret = (Handle_BinMPrsStd_AISPresentationDriver*)NativeHandle;
			return ret;
		}
		
	}
}
