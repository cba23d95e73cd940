/*
 * Wraps a BinTObjDrivers_DocumentRetrievalDriver handle as a subclass of
 * OCBinLDrivers_DocumentRetrievalDriver, with the base built through its OCDummy path. Each
 * pointer constructor places a copy of the long at handle in the block from Module1.aoft(8),
 * passes it to Module1.aofr and stores it as NativeHandle, so later calls use this block rather
 * than the caller's pointer. GetHandle returns NativeHandle as
 * Handle_BinTObjDrivers_DocumentRetrievalDriver*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public unsafe class OCBinTObjDrivers_DocumentRetrievalDriver : OCBinLDrivers_DocumentRetrievalDriver
	{		
		public OCBinTObjDrivers_DocumentRetrievalDriver( void* handle ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinTObjDrivers_DocumentRetrievalDriver* tmp = (Handle_BinTObjDrivers_DocumentRetrievalDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_BinTObjDrivers_DocumentRetrievalDriver *)null : (Handle_BinTObjDrivers_DocumentRetrievalDriver *)tmp ) ;
				}
				catch
				{
					// Runs only for a failure between obtaining tmp and storing it, and tmp goes
					// to ___CxxCallUnwindDelDtor together with Module1.ugk.
					Module1.___CxxCallUnwindDelDtor  ( (delegate*< void*, void >) (&Module1.ugk) , (void*)tmp  ) ;
					throw;
				}
				_isOwner = true;
			}
			catch
			{
				// Reached by the rethrow above or by a failure in Module1.aoft itself, and
				// Dispose(true) runs before the exception propagates.
				Dispose ( true );
				throw;
			}
		}
		public OCBinTObjDrivers_DocumentRetrievalDriver( void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinTObjDrivers_DocumentRetrievalDriver* tmp = (Handle_BinTObjDrivers_DocumentRetrievalDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_BinTObjDrivers_DocumentRetrievalDriver *)null : (Handle_BinTObjDrivers_DocumentRetrievalDriver *)tmp ) ;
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
		public OCBinTObjDrivers_DocumentRetrievalDriver( OCDummy dummy ) : base ( dummy )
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
		public Handle_BinTObjDrivers_DocumentRetrievalDriver* GetHandle()
		{
			Handle_BinTObjDrivers_DocumentRetrievalDriver* ret = (Handle_BinTObjDrivers_DocumentRetrievalDriver*)NativeHandle;
			return ret;
		}
		
	}
}
