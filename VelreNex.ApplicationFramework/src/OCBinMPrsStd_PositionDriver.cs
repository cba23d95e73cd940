/*
 * Carries a BinMPrsStd_PositionDriver handle through the OCBinMDF_ADriver type. Given a handle, a
 * constructor fills the block returned by Module1.aoft(8) with handle's first long, calls
 * Module1.aofr on it and keeps that block, not handle, in NativeHandle. Construction errors lead
 * to Dispose(true) and a rethrow, and GetHandle casts NativeHandle back.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public unsafe class OCBinMPrsStd_PositionDriver : OCBinMDF_ADriver
	{		
		public OCBinMPrsStd_PositionDriver( void* handle ) : base ( (OCDummy)null )
		{			
			try
			{
				// handle is dereferenced only when this result is non-null, and in that case it
				// must point at a readable long.
				Handle_BinMPrsStd_PositionDriver* tmp = (Handle_BinMPrsStd_PositionDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_BinMPrsStd_PositionDriver *)null : (Handle_BinMPrsStd_PositionDriver *)tmp ) ;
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
		public OCBinMPrsStd_PositionDriver( void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinMPrsStd_PositionDriver* tmp = (Handle_BinMPrsStd_PositionDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_BinMPrsStd_PositionDriver *)null : (Handle_BinMPrsStd_PositionDriver *)tmp ) ;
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
		/// No native block is requested here: NativeHandle is null, and _isOwner is not assigned by
		/// this constructor.
		/// </summary>
		public OCBinMPrsStd_PositionDriver( OCDummy dummy ) : base ( dummy )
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
		public Handle_BinMPrsStd_PositionDriver* GetHandle()
		{
			Handle_BinMPrsStd_PositionDriver* ret = (Handle_BinMPrsStd_PositionDriver*)NativeHandle;
			return ret;
		}
		
	}
}
