/*
 * Holds a native CDM_DataMapIteratorOfPresentationDirectory pointer for managed code under
 * OCTCollection_BasicMapIterator. Unlike the handle-copying wrappers, the constructors keep the
 * given pointer directly, and ownership comes from _isOwner, true by default.
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	
	public  class OCCDM_DataMapIteratorOfPresentationDirectory : VelreNex.OCTCollection_BasicMapIterator
	{
		unsafe public OCCDM_DataMapIteratorOfPresentationDirectory(void* handle) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				
				this.NativeHandle = handle;
				this._isOwner = true;
				success = true;
			}
			finally
			{
				if (!success)
					base.Dispose(true);
			}
		}
		
		/// <summary>
		/// Identical to the one-argument constructor, except that the caller sets _isOwner.
		/// </summary>
		unsafe public OCCDM_DataMapIteratorOfPresentationDirectory(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				
				this.NativeHandle = handle;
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
		/// Builds the base through its OCDummy path too and leaves NativeHandle null.
		/// </summary>
		unsafe public OCCDM_DataMapIteratorOfPresentationDirectory(OCDummy dummy) : base(dummy)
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
		unsafe new public global::CDM_DataMapIteratorOfPresentationDirectory* GetHandle()
		{
			// No check: null stays null.
			global::CDM_DataMapIteratorOfPresentationDirectory* o = (global::CDM_DataMapIteratorOfPresentationDirectory*)this.NativeHandle;
			return o;
		}
	}
}
