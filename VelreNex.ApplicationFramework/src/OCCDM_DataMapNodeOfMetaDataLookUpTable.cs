/*
 * Wraps a native CDM_DataMapNodeOfMetaDataLookUpTable handle, derived from OCTCollection_MapNode.
 * The pointer constructors do not keep the caller's pointer; they copy the 8-byte value it points
 * at into a block from Module1.aoft, run Module1.aofr on that block and store it in NativeHandle.
 * An inner try/finally covers the block and an outer one the whole object, and GetHandle returns
 * whatever is stored.
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	
	public  class OCCDM_DataMapNodeOfMetaDataLookUpTable : OCTCollection_MapNode
	{
		unsafe public OCCDM_DataMapNodeOfMetaDataLookUpTable(void* handle) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				// The requested size, 8, matches the one long copied into the block.
				global::Handle_CDM_DataMapNodeOfMetaDataLookUpTable* nativeHandle = (global::Handle_CDM_DataMapNodeOfMetaDataLookUpTable*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDM_DataMapNodeOfMetaDataLookUpTable* retVal;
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
						// With a null block nothing is copied, aofr is skipped, and the object
						// ends up with a null NativeHandle.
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
				// If anything threw, the base's Dispose(true) runs on the half-built object before
				// the exception leaves the constructor.
				if (!success)
					base.Dispose(true);
			}
		}
		
		unsafe public OCCDM_DataMapNodeOfMetaDataLookUpTable(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				global::Handle_CDM_DataMapNodeOfMetaDataLookUpTable* nativeHandle = (global::Handle_CDM_DataMapNodeOfMetaDataLookUpTable*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDM_DataMapNodeOfMetaDataLookUpTable* retVal;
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
		/// Leaves NativeHandle null; no block is requested.
		/// </summary>
		unsafe public OCCDM_DataMapNodeOfMetaDataLookUpTable(OCDummy dummy) : base(dummy)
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
		unsafe new public global::Handle_CDM_DataMapNodeOfMetaDataLookUpTable* GetHandle()
		{
			global::Handle_CDM_DataMapNodeOfMetaDataLookUpTable* o = (global::Handle_CDM_DataMapNodeOfMetaDataLookUpTable*)this.NativeHandle;
			return o;
		}
	}
}
