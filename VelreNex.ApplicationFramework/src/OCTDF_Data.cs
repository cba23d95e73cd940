/*
 * Wraps a TDF_Data handle as an OCMMgt_TShared, constructing the base through its OCDummy path.
 * The pointer constructors copy the long at handle into the block from Module1.aoft(8), pass it to
 * Module1.aofr and keep it in NativeHandle. A throw inside that sequence runs
 * ___CxxCallUnwindDelDtor, and any throw ends with Dispose(true) and a rethrow. GetHandle returns
 * NativeHandle as Handle_TDF_Data*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public unsafe class OCTDF_Data : OCMMgt_TShared
	{		
		public OCTDF_Data( void* handle ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_TDF_Data* tmp = (Handle_TDF_Data *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						// Module1.aofr sees the block as a Handle_Standard_Transient* and is
						// called only after the copy is in place.
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_TDF_Data *)null : (Handle_TDF_Data *)tmp ) ;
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
		public OCTDF_Data( void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_TDF_Data* tmp = (Handle_TDF_Data *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_TDF_Data *)null : (Handle_TDF_Data *)tmp ) ;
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
		public OCTDF_Data( OCDummy dummy ) : base ( dummy )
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
		public Handle_TDF_Data* GetHandle()
		{
			Handle_TDF_Data* ret = (Handle_TDF_Data*)NativeHandle;
			return ret;
		}
		
	}
}
