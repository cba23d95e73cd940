/*
 * Wraps a CDM_ListNodeOfListOfDocument handle by copying the caller's 8-byte handle value into a
 * new block instead of keeping the caller's pointer. Each handle-taking constructor gets the block
 * from Module1.aoft, copies the value, passes the block to Module1.aofr, and then stores it as
 * NativeHandle on the OCTCollection_MapNode base. Nested finally blocks clean up if any step
 * throws, and GetHandle returns the copied block.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;

using VelreNex;


namespace VelreNex
{
	public class OCCDM_ListNodeOfListOfDocument
		: OCTCollection_MapNode
	{
		public unsafe OCCDM_ListNodeOfListOfDocument(void* handle)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// Eight bytes hold exactly one handle value; if aoft returns null, no copy is made
				// and NativeHandle ends up null.
				Handle_CDM_ListNodeOfListOfDocument* newHandle = (Handle_CDM_ListNodeOfListOfDocument*)Module1.aoft(8uL);
				bool copied = false;
				Handle_CDM_ListNodeOfListOfDocument* result;
				Handle_CDM_ListNodeOfListOfDocument* value;
				try
				{
					if (newHandle != null)
					{
						*(long*)newHandle = *(long*)handle;
						// Comes after the copy, so aofr works on a block that already holds the
						// caller's value.
						Module1.aofr((Handle_Standard_Transient*)newHandle);
						value = newHandle;
					}
					else
					{
						value = null;
					}
					result = value;
					copied = true;
				}
				finally
				{
					// copied is false only when the try above threw; in that case the new block
					// goes to ___CxxCallUnwindDelDtor along with Module1.ugk.
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)newHandle);
					}
				}
				base.NativeHandle = (void*)result;
				base._isOwner = true;
				succeeded = true;
			}
			finally
			{
				// If anything throws before succeeded is set, the base Dispose(true) runs before
				// the exception leaves the constructor.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Makes the same copy as the pointer-only constructor; the only difference is that
		/// _isOwner comes from the caller.
		/// </summary>
		public unsafe OCCDM_ListNodeOfListOfDocument(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_CDM_ListNodeOfListOfDocument* newHandle = (Handle_CDM_ListNodeOfListOfDocument*)Module1.aoft(8uL);
				bool copied = false;
				Handle_CDM_ListNodeOfListOfDocument* result;
				Handle_CDM_ListNodeOfListOfDocument* value;
				try
				{
					if (newHandle != null)
					{
						*(long*)newHandle = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)newHandle);
						value = newHandle;
					}
					else
					{
						value = null;
					}
					result = value;
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)newHandle);
					}
				}
				base.NativeHandle = (void*)result;
				base._isOwner = isOwner;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		public unsafe OCCDM_ListNodeOfListOfDocument(OCDummy dummy)
			: base(dummy)
		{
			bool succeeded = false;
			try
			{
				base.NativeHandle = (void*)0L;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_CDM_ListNodeOfListOfDocument* GetHandle()
		{
			// If the caller's handle holds value V, the block built in the constructor also holds
			// V, and this method returns the block's address, not the caller's.
			Handle_CDM_ListNodeOfListOfDocument* result = (Handle_CDM_ListNodeOfListOfDocument*)((ulong)base.NativeHandle);
			return result;
		}
	}
}
