/*
 * Wraps a native document storage driver handle on top of OCBinLDrivers_DocumentStorageDriver,
 * whose constructor is called with a null OCDummy and only nulls NativeHandle, so this class fills
 * NativeHandle itself. The pointer constructors copy the value at handle into a block from
 * Module1.aoft, run Module1.aofr on it and set _isOwner. GetHandle hands back NativeHandle typed
 * as Handle_BinDrivers_DocumentStorageDriver.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCBinDrivers_DocumentStorageDriver : OCBinLDrivers_DocumentStorageDriver
	{
		public unsafe OCBinDrivers_DocumentStorageDriver(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_BinDrivers_DocumentStorageDriver* allocated = (Handle_BinDrivers_DocumentStorageDriver*)Module1.aoft(8UL);
				bool copied = false;
				Handle_BinDrivers_DocumentStorageDriver* wrapped;
				try
				{
					if (allocated != null)
					{
						*(long*)allocated = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)allocated);
						wrapped = allocated;
					}
					else
					{
						wrapped = null;
					}
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)allocated);
					}
				}
				this.NativeHandle = (void*)wrapped;
				this._isOwner = true;
				constructed = true;
			}
			finally
			{
				// constructed is false here only when an exception escaped the try, and then the
				// base class's Dispose(true) runs before the exception leaves the constructor.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCBinDrivers_DocumentStorageDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_BinDrivers_DocumentStorageDriver* allocated = (Handle_BinDrivers_DocumentStorageDriver*)Module1.aoft(8UL);
				bool copied = false;
				Handle_BinDrivers_DocumentStorageDriver* wrapped;
				try
				{
					if (allocated != null)
					{
						*(long*)allocated = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)allocated);
						wrapped = allocated;
					}
					else
					{
						wrapped = null;
					}
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)allocated);
					}
				}
				this.NativeHandle = (void*)wrapped;
				// Unlike the one-argument constructor, which always records ownership, this stores
				// the caller's flag; the copied block is made either way.
				this._isOwner = isOwner;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCBinDrivers_DocumentStorageDriver(OCDummy dummy) : base(dummy)
		{
			bool constructed = false;
			try
			{
				this.NativeHandle = null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_BinDrivers_DocumentStorageDriver* GetHandle()
		{
			return (Handle_BinDrivers_DocumentStorageDriver*)this.NativeHandle;
		}
	}
}
