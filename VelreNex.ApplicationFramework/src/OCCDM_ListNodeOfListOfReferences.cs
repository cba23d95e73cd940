/*
 * Builds a managed wrapper for a CDM_ListNodeOfListOfReferences handle on an OCTCollection_MapNode
 * base by copying the handle value into a fresh 8-byte block. The two handle constructors allocate
 * the block with Module1.aoft, copy the value, call Module1.aofr on it and store it in
 * NativeHandle. An inner finally handles a failed copy, and an outer finally runs the base
 * Dispose(true). GetHandle hands back the copied block.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;

using VelreNex;


namespace VelreNex
{
	public class OCCDM_ListNodeOfListOfReferences
		: OCTCollection_MapNode
	{
		public unsafe OCCDM_ListNodeOfListOfReferences(void* handle)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// The block is exactly one handle wide; when aoft returns null, the null carries
				// through into NativeHandle.
				Handle_CDM_ListNodeOfListOfReferences* newHandle = (Handle_CDM_ListNodeOfListOfReferences*)Module1.aoft(8uL);
				bool copied = false;
				Handle_CDM_ListNodeOfListOfReferences* result;
				Handle_CDM_ListNodeOfListOfReferences* value;
				try
				{
					if (newHandle != null)
					{
						*(long*)newHandle = *(long*)handle;
						// Runs only after the 8-byte value has been written, so aofr receives a
						// block that already holds the caller's handle.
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
					// copied stays false only if the copy step threw; the unfinished block is then
					// passed with Module1.ugk to ___CxxCallUnwindDelDtor.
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
				// An exception before succeeded = true triggers the base Dispose(true) before it
				// propagates to the caller.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Same copy sequence as above; only the ownership flag comes from the caller.
		/// </summary>
		public unsafe OCCDM_ListNodeOfListOfReferences(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_CDM_ListNodeOfListOfReferences* newHandle = (Handle_CDM_ListNodeOfListOfReferences*)Module1.aoft(8uL);
				bool copied = false;
				Handle_CDM_ListNodeOfListOfReferences* result;
				Handle_CDM_ListNodeOfListOfReferences* value;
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
		public unsafe OCCDM_ListNodeOfListOfReferences(OCDummy dummy)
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
		public unsafe Handle_CDM_ListNodeOfListOfReferences* GetHandle()
		{
			// Returns the address of the block created in the constructor; with a caller handle
			// holding V, that block holds V, but the address differs from the caller's pointer.
			Handle_CDM_ListNodeOfListOfReferences* result = (Handle_CDM_ListNodeOfListOfReferences*)((ulong)base.NativeHandle);
			return result;
		}
	}
}
