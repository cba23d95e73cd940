/*
 * Managed wrapper for a native CDF_StoreList handle under OCStandard_Transient. Given a pointer,
 * it builds its own 8-byte handle block from Module1.aoft, copies the caller's value in, calls
 * Module1.aofr on it and keeps the block as NativeHandle. Failures inside that step go to
 * ___CxxCallUnwindDelDtor; failures anywhere in the constructor go to the base Dispose(true).
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	
	public  class OCCDF_StoreList : OCStandard_Transient
	{
		unsafe public OCCDF_StoreList(void* handle) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				// Two separate flags, success_ and success, guard the block and the whole object
				// respectively.
				global::Handle_CDF_StoreList* nativeHandle = (global::Handle_CDF_StoreList*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDF_StoreList* retVal;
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
				// _isOwner is forced to true here, whoever owns the caller's handle.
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
		
		unsafe public OCCDF_StoreList(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				global::Handle_CDF_StoreList* nativeHandle = (global::Handle_CDF_StoreList*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDF_StoreList* retVal;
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
		
		/// <summary>
		/// The OCDummy path skips the copy entirely and sets NativeHandle to null.
		/// </summary>
		unsafe public OCCDF_StoreList(OCDummy dummy) : base(dummy)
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
		unsafe new public global::Handle_CDF_StoreList* GetHandle()
		{
			// Returns null whenever aoft returned null during construction.
			global::Handle_CDF_StoreList* o = (global::Handle_CDF_StoreList*)this.NativeHandle;
			return o;
		}
	}
}
