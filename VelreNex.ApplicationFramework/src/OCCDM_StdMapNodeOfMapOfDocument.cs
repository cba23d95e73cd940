/*
 * Wraps a CDM_StdMapNodeOfMapOfDocument handle on an OCTCollection_MapNode base by copying the
 * caller's 8-byte handle value into a new block. Each handle-taking constructor gets the block
 * from Module1.aoft, copies the value, calls Module1.aofr on the block, and then sets NativeHandle
 * and the ownership flag. Nested finally blocks unwind a partly built object, and GetHandle
 * exposes the copied block.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;

using VelreNex;


namespace VelreNex
{
	public class OCCDM_StdMapNodeOfMapOfDocument
		: OCTCollection_MapNode
	{
		public unsafe OCCDM_StdMapNodeOfMapOfDocument(void* handle)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// The block holds one handle value; a null result from aoft skips the copy and
				// leaves NativeHandle null.
				Handle_CDM_StdMapNodeOfMapOfDocument* newHandle = (Handle_CDM_StdMapNodeOfMapOfDocument*)Module1.aoft(8uL);
				bool copied = false;
				Handle_CDM_StdMapNodeOfMapOfDocument* result;
				Handle_CDM_StdMapNodeOfMapOfDocument* value;
				try
				{
					if (newHandle != null)
					{
						*(long*)newHandle = *(long*)handle;
						// Follows the write, so aofr works on a block that already holds the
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
					// copied is false only if the try threw; the new block then goes to
					// ___CxxCallUnwindDelDtor along with Module1.ugk.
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
				// An exception before succeeded = true makes the base Dispose(true) run before it
				// propagates.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Makes the same copy as above, with ownership taken from isOwner.
		/// </summary>
		public unsafe OCCDM_StdMapNodeOfMapOfDocument(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_CDM_StdMapNodeOfMapOfDocument* newHandle = (Handle_CDM_StdMapNodeOfMapOfDocument*)Module1.aoft(8uL);
				bool copied = false;
				Handle_CDM_StdMapNodeOfMapOfDocument* result;
				Handle_CDM_StdMapNodeOfMapOfDocument* value;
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
		public unsafe OCCDM_StdMapNodeOfMapOfDocument(OCDummy dummy)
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
		public unsafe Handle_CDM_StdMapNodeOfMapOfDocument* GetHandle()
		{
			// Returns the constructor's block; if the caller's handle held V, this block holds V
			// at a different address.
			Handle_CDM_StdMapNodeOfMapOfDocument* result = (Handle_CDM_StdMapNodeOfMapOfDocument*)((ulong)base.NativeHandle);
			return result;
		}
	}
}
