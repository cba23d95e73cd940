/*
 * Wraps a native CDF_MetaDataDriverError handle for managed code under OCStandard_Failure. Each
 * pointer constructor fills a fresh 8-byte block from Module1.aoft with the value at handle and
 * passes it to Module1.aofr, so NativeHandle holds that block, not the caller's pointer. The
 * OCDummy constructor leaves NativeHandle null, and GetHandle returns whatever is stored, typed
 * for this class.
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	
	public  class OCCDF_MetaDataDriverError : OCStandard_Failure
	{
		unsafe public OCCDF_MetaDataDriverError(void* handle) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				// The size, 8 bytes, is exactly the one long copied from handle below.
				global::Handle_CDF_MetaDataDriverError* nativeHandle = (global::Handle_CDF_MetaDataDriverError*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDF_MetaDataDriverError* retVal;
				try
				{
					// handle is read only when the block is non-null, so it must then point at 8
					// readable bytes; a null block leaves NativeHandle null.
					if (nativeHandle != null)
					{
						*(long*)nativeHandle = *(long*)handle;
						global::Module1.aofr((global::Handle_Standard_Transient*)nativeHandle);
						retVal = nativeHandle;
					}
					else
					{
						retVal = null;
					}
					success_ = true;
				}
				finally
				{
					// success_ is false only if the copy or aofr threw; the block is then passed
					// with ugk to ___CxxCallUnwindDelDtor before the exception moves on.
					if (!success_)
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)nativeHandle);
				}
				this.NativeHandle = retVal;
				this._isOwner = true;
				success = true;
			}
			finally
			{
				if (!success)
					base.Dispose(true);
			}
		}
		
		unsafe public OCCDF_MetaDataDriverError(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				global::Handle_CDF_MetaDataDriverError* nativeHandle = (global::Handle_CDF_MetaDataDriverError*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDF_MetaDataDriverError* retVal;
				try
				{
					if (nativeHandle != null)
					{
						*(long*)nativeHandle = *(long*)handle;
						global::Module1.aofr((global::Handle_Standard_Transient*)nativeHandle);
						retVal = nativeHandle;
					}
					else
					{
						retVal = null;
					}
					success_ = true;
				}
				finally
				{
					if (!success_)
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)nativeHandle);
				}
				this.NativeHandle = retVal;
				this._isOwner = isOwner;
				success = true;
			}
			finally
			{
				if (!success)
					base.Dispose(true);
			}
		}
		
		unsafe public OCCDF_MetaDataDriverError(OCDummy dummy) : base(dummy)
		{
			bool success = false;
			try
			{
				this.NativeHandle = null;
				success = true;
			}
			finally
			{
				if (!success)
					base.Dispose(true);
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		unsafe new public global::Handle_CDF_MetaDataDriverError* GetHandle()
		{
			global::Handle_CDF_MetaDataDriverError* o = (global::Handle_CDF_MetaDataDriverError*)this.NativeHandle;
			return o;
		}
	}
}
