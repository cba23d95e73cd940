/*
 * Gives managed code a handle object for a native CDF_MetaDataDriverFactory, derived from
 * OCStandard_Transient. The pointer constructors copy the 8-byte value at handle into a block from
 * Module1.aoft, call Module1.aofr on it and store the block in NativeHandle. The outer try/finally
 * calls the base Dispose(true) if construction fails, and GetHandle later returns the stored
 * block.
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	
	public  class OCCDF_MetaDataDriverFactory : OCStandard_Transient
	{
		unsafe public OCCDF_MetaDataDriverFactory(void* handle) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				global::Handle_CDF_MetaDataDriverFactory* nativeHandle = (global::Handle_CDF_MetaDataDriverFactory*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDF_MetaDataDriverFactory* retVal;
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
				// retVal is the new block, or null if aoft returned null; the caller's handle
				// pointer itself is never stored.
				this.NativeHandle = retVal;
				this._isOwner = true;
				success = true;
			}
			finally
			{
				// Runs only when something before success = true threw, so the partly built object
				// goes through the base's Dispose(true).
				if (!success)
					base.Dispose(true);
			}
		}
		
		/// <summary>
		/// Same copy as the one-argument form; the caller decides _isOwner instead of it being
		/// forced to true.
		/// </summary>
		unsafe public OCCDF_MetaDataDriverFactory(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				global::Handle_CDF_MetaDataDriverFactory* nativeHandle = (global::Handle_CDF_MetaDataDriverFactory*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDF_MetaDataDriverFactory* retVal;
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
		
		unsafe public OCCDF_MetaDataDriverFactory(OCDummy dummy) : base(dummy)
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
		unsafe new public global::Handle_CDF_MetaDataDriverFactory* GetHandle()
		{
			global::Handle_CDF_MetaDataDriverFactory* o = (global::Handle_CDF_MetaDataDriverFactory*)this.NativeHandle;
			return o;
		}
	}
}
