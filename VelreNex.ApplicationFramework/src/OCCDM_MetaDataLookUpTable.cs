/*
 * Wraps a native CDM_MetaDataLookUpTable under OCTCollection_BasicMap by storing the caller's
 * pointer directly rather than a copied handle, so the caller's pointer and NativeHandle refer to
 * the same native object.
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	
	public  class OCCDM_MetaDataLookUpTable : VelreNex.OCTCollection_BasicMap
	{
		unsafe public OCCDM_MetaDataLookUpTable(void* handle) : base((OCDummy)null)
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
		/// Same as above, but the caller chooses _isOwner.
		/// </summary>
		unsafe public OCCDM_MetaDataLookUpTable(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
		/// NativeHandle starts null.
		/// </summary>
		unsafe public OCCDM_MetaDataLookUpTable(OCDummy dummy) : base(dummy)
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
		unsafe new public global::CDM_MetaDataLookUpTable* GetHandle()
		{
			global::CDM_MetaDataLookUpTable* o = (global::CDM_MetaDataLookUpTable*)this.NativeHandle;
			return o;
		}
	}
}
