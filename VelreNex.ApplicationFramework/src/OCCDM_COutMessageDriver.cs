/*
 * Managed handle wrapper for a native CDM_COutMessageDriver, derived from OCCDM_MessageDriver.
 * Each pointer constructor takes the handle value the caller points at, duplicates it into an
 * 8-byte block from Module1.aoft, passes that block to Module1.aofr and keeps it as NativeHandle,
 * so later calls see the block, not the caller's pointer. GetHandle returns it typed for this
 * class.
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	
	public  class OCCDM_COutMessageDriver : VelreNex.OCCDM_MessageDriver
	{
		unsafe public OCCDM_COutMessageDriver(void* handle) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				// The caller's handle must point at 8 readable bytes whenever this returns
				// non-null, since those bytes are copied as one long.
				global::Handle_CDM_COutMessageDriver* nativeHandle = (global::Handle_CDM_COutMessageDriver*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDM_COutMessageDriver* retVal;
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
					// Reached only on an exception from the copy or aofr; the block then goes to
					// ___CxxCallUnwindDelDtor together with ugk.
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
		
		unsafe public OCCDM_COutMessageDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				global::Handle_CDM_COutMessageDriver* nativeHandle = (global::Handle_CDM_COutMessageDriver*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDM_COutMessageDriver* retVal;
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
		/// Leaves NativeHandle null and does not set _isOwner.
		/// </summary>
		unsafe public OCCDM_COutMessageDriver(OCDummy dummy) : base(dummy)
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
		unsafe new public global::Handle_CDM_COutMessageDriver* GetHandle()
		{
			global::Handle_CDM_COutMessageDriver* o = (global::Handle_CDM_COutMessageDriver*)this.NativeHandle;
			return o;
		}
	}
}
