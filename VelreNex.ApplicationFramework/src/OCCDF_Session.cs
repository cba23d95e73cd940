/*
 * Holds a native CDF_Session handle behind an OCStandard_Transient-derived object. Construction
 * from a pointer makes a separate 8-byte copy of the handle value in the block returned by
 * Module1.aoft and hands it to Module1.aofr before storing it, while construction from OCDummy
 * stores null. Any exception during construction triggers the base Dispose(true).
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	
	public  class OCCDF_Session : OCStandard_Transient
	{
		unsafe public OCCDF_Session(void* handle) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				global::Handle_CDF_Session* nativeHandle = (global::Handle_CDF_Session*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDF_Session* retVal;
				try
				{
					if (nativeHandle != null)
					{
						*(long*)nativeHandle = *(long*)handle;
						// aofr receives the block, viewed as a Handle_Standard_Transient pointer,
						// only after the copy, so it sees the caller's handle value.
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
				this._isOwner = true;
				success = true;
			}
			finally
			{
				if (!success)
					base.Dispose(true);
			}
		}
		
		unsafe public OCCDF_Session(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				global::Handle_CDF_Session* nativeHandle = (global::Handle_CDF_Session*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDF_Session* retVal;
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
		/// No native handle at all: NativeHandle is null, and GetHandle returns null until
		/// something assigns the field.
		/// </summary>
		unsafe public OCCDF_Session(OCDummy dummy) : base(dummy)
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
		
		/// <summary>
		/// Hides the base GetHandle and performs a bare cast of NativeHandle, with no null or type
		/// check.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		unsafe new public global::Handle_CDF_Session* GetHandle()
		{
			global::Handle_CDF_Session* o = (global::Handle_CDF_Session*)this.NativeHandle;
			return o;
		}
	}
}
