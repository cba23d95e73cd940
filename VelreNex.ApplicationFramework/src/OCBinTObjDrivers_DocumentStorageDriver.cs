/*
 * Exposes a BinTObjDrivers_DocumentStorageDriver handle as an OCBinLDrivers_DocumentStorageDriver,
 * building the base through its OCDummy constructor. Given a pointer, a constructor copies its
 * first long into the block Module1.aoft(8) returns, calls Module1.aofr on that block, stores it
 * in NativeHandle and then records ownership in _isOwner. The OCDummy constructor leaves
 * NativeHandle null, which GetHandle then returns.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public unsafe class OCBinTObjDrivers_DocumentStorageDriver : OCBinLDrivers_DocumentStorageDriver
	{		
		public OCBinTObjDrivers_DocumentStorageDriver( void* handle ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinTObjDrivers_DocumentStorageDriver* tmp = (Handle_BinTObjDrivers_DocumentStorageDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					// The conditional yields tmp in both branches, so NativeHandle is null exactly
					// when Module1.aoft returned null.
					NativeHandle = (void*) (tmp ==null ? (Handle_BinTObjDrivers_DocumentStorageDriver *)null : (Handle_BinTObjDrivers_DocumentStorageDriver *)tmp ) ;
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
		/// <summary>
		/// Repeats the steps above but stores the caller's isOwner, so passing true behaves like
		/// the one-argument constructor.
		/// </summary>
		public OCBinTObjDrivers_DocumentStorageDriver( void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinTObjDrivers_DocumentStorageDriver* tmp = (Handle_BinTObjDrivers_DocumentStorageDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_BinTObjDrivers_DocumentStorageDriver *)null : (Handle_BinTObjDrivers_DocumentStorageDriver *)tmp ) ;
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
		public OCBinTObjDrivers_DocumentStorageDriver( OCDummy dummy ) : base ( dummy )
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
		
		/// <summary>
		/// There is no null check, so callers must handle a null result from a wrapper built with
		/// OCDummy or one where Module1.aoft returned null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public Handle_BinTObjDrivers_DocumentStorageDriver* GetHandle()
		{
			Handle_BinTObjDrivers_DocumentStorageDriver* ret = (Handle_BinTObjDrivers_DocumentStorageDriver*)NativeHandle;
			return ret;
		}
		
	}
}
