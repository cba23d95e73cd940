/*
 * Gives managed code a CDM_DataMapNodeOfPresentationDirectory handle as an OCTCollection_MapNode.
 * A pointer constructor duplicates the caller's 8-byte handle value into its own block from
 * Module1.aoft and calls Module1.aofr on it before storing it, so the stored pointer differs from
 * the one passed in, while the OCDummy constructor stores null. Exceptions during construction
 * lead to ___CxxCallUnwindDelDtor for the block or to the base Dispose(true) for the object.
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	
	public  class OCCDM_DataMapNodeOfPresentationDirectory : OCTCollection_MapNode
	{
		unsafe public OCCDM_DataMapNodeOfPresentationDirectory(void* handle) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				global::Handle_CDM_DataMapNodeOfPresentationDirectory* nativeHandle = (global::Handle_CDM_DataMapNodeOfPresentationDirectory*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDM_DataMapNodeOfPresentationDirectory* retVal;
				try
				{
					if (nativeHandle != null)
					{
						*(long*)nativeHandle = *(long*)handle;
						// aofr sees the block only after the copy, cast to
						// Handle_Standard_Transient*.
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
					// success_ stays false only when the copy or aofr threw.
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
		
		/// <summary>
		/// Same as the one-argument form apart from _isOwner, which here comes from the caller.
		/// </summary>
		unsafe public OCCDM_DataMapNodeOfPresentationDirectory(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool success = false;
			try
			{
				global::Handle_CDM_DataMapNodeOfPresentationDirectory* nativeHandle = (global::Handle_CDM_DataMapNodeOfPresentationDirectory*)global::Module1.aoft(8uL);
				bool success_ = false;
				Handle_CDM_DataMapNodeOfPresentationDirectory* retVal;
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
		
		unsafe public OCCDM_DataMapNodeOfPresentationDirectory(OCDummy dummy) : base(dummy)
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
		/// Bare cast of NativeHandle that hides the base GetHandle; it returns null when aoft
		/// returned null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		unsafe new public global::Handle_CDM_DataMapNodeOfPresentationDirectory* GetHandle()
		{
			global::Handle_CDM_DataMapNodeOfPresentationDirectory* o = (global::Handle_CDM_DataMapNodeOfPresentationDirectory*)this.NativeHandle;
			return o;
		}
	}
}
