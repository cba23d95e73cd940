/*
 * Presents a native CDM_PresentationDirectory to managed code as an OCTCollection_BasicMap. It
 * keeps the given pointer itself in NativeHandle with no copy, while the base is built through its
 * OCDummy constructor in every case.
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	
	public  class OCCDM_PresentationDirectory : VelreNex.OCTCollection_BasicMap
	{
		unsafe public OCCDM_PresentationDirectory(void* handle) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				
				// Stored unchanged; a null handle gives a null NativeHandle.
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
		
		unsafe public OCCDM_PresentationDirectory(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
		
		unsafe public OCCDM_PresentationDirectory(OCDummy dummy) : base(dummy)
		{
			bool success = false;
			try
			{
				this.NativeHandle = null;
				success = true;
			}
			finally
			{
				// Reached only if the assignment threw, sending the object through the base
				// Dispose(true).
				if (!success)
					base.Dispose(true);
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		unsafe new public global::CDM_PresentationDirectory* GetHandle()
		{
			global::CDM_PresentationDirectory* o = (global::CDM_PresentationDirectory*)this.NativeHandle;
			return o;
		}
	}
}
