/*
 * Exposes a BinMNaming_NamedShapeDriver handle through the OCBinMDF_ADriver hierarchy. A pointer
 * constructor copies the long at handle into the block that Module1.aoft(8) returns, hands that
 * block to Module1.aofr and stores it as NativeHandle. Errors run cleanup and then Dispose(true)
 * before rethrowing. GetHandle reads NativeHandle back as Handle_BinMNaming_NamedShapeDriver*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public unsafe class OCBinMNaming_NamedShapeDriver : OCBinMDF_ADriver
	{		
		public OCBinMNaming_NamedShapeDriver( void* handle ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinMNaming_NamedShapeDriver* tmp = (Handle_BinMNaming_NamedShapeDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						// The block is passed as a Handle_Standard_Transient* only after its long
						// already equals the one at handle.
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_BinMNaming_NamedShapeDriver *)null : (Handle_BinMNaming_NamedShapeDriver *)tmp ) ;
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
		/// Same steps as the constructor above, except that _isOwner comes from isOwner instead of
		/// being forced to true.
		/// </summary>
		public OCBinMNaming_NamedShapeDriver( void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base ( (OCDummy)null )
		{			
			try
			{
				Handle_BinMNaming_NamedShapeDriver* tmp = (Handle_BinMNaming_NamedShapeDriver *) Module1.aoft  ( 8 ) ;
				try
				{
					if ( tmp != null )
					{
						*((long*)tmp)=*((long*)handle);
						Module1.aofr  ( (Handle_Standard_Transient*) tmp ) ;
					}
					NativeHandle = (void*) (tmp ==null ? (Handle_BinMNaming_NamedShapeDriver *)null : (Handle_BinMNaming_NamedShapeDriver *)tmp ) ;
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
		public OCBinMNaming_NamedShapeDriver( OCDummy dummy ) : base ( dummy )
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
		public Handle_BinMNaming_NamedShapeDriver* GetHandle()
		{
			Handle_BinMNaming_NamedShapeDriver* ret = (Handle_BinMNaming_NamedShapeDriver*)NativeHandle;
			return ret;
		}
		
	}
}
