/*
 * Wraps a native CDM_DataMapIteratorOfMetaDataLookUpTable under OCTCollection_BasicMapIterator by
 * keeping the caller's pointer itself, with no copy and no aofr call. The native object must
 * therefore stay valid for as long as this wrapper uses it.
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	
	public  class OCCDM_DataMapIteratorOfMetaDataLookUpTable : VelreNex.OCTCollection_BasicMapIterator
	{
		unsafe public OCCDM_DataMapIteratorOfMetaDataLookUpTable(void* handle) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				
				// handle is stored unchanged, so NativeHandle equals the caller's pointer, null
				// included.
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
		
		unsafe public OCCDM_DataMapIteratorOfMetaDataLookUpTable(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
		
		unsafe public OCCDM_DataMapIteratorOfMetaDataLookUpTable(OCDummy dummy) : base(dummy)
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
		unsafe new public global::CDM_DataMapIteratorOfMetaDataLookUpTable* GetHandle()
		{
			// Hides the base GetHandle with a cast to this iterator's type.
			global::CDM_DataMapIteratorOfMetaDataLookUpTable* o = (global::CDM_DataMapIteratorOfMetaDataLookUpTable*)this.NativeHandle;
			return o;
		}
	}
}
