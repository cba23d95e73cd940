/*
 * Wraps a CDM_Reference handle as an OCStandard_Transient by copying the caller's 8-byte handle
 * value into a newly obtained block. Both handle constructors get the block from Module1.aoft,
 * copy the value, pass the block to Module1.aofr, and store it as NativeHandle. An inner finally
 * handles a failed copy and an outer one runs the base Dispose(true). GetHandle returns the copied
 * block.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;

using VelreNex;


namespace VelreNex
{
	public class OCCDM_Reference
		: OCStandard_Transient
	{
		public unsafe OCCDM_Reference(void* handle)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// One handle value fits in the 8 bytes requested; a null from aoft is carried
				// through as a null NativeHandle.
				Handle_CDM_Reference* newHandle = (Handle_CDM_Reference*)Module1.aoft(8uL);
				bool copied = false;
				Handle_CDM_Reference* result;
				Handle_CDM_Reference* value;
				try
				{
					if (newHandle != null)
					{
						*(long*)newHandle = *(long*)handle;
						// Comes after the copy, so aofr sees the caller's value inside the new
						// block.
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
					// Only an exception in the try leaves copied false; the new block is then
					// given to ___CxxCallUnwindDelDtor with Module1.ugk.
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
				// If the constructor fails before succeeded is set, the base Dispose(true) runs
				// before the exception leaves.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Same copy as the single-argument constructor; only _isOwner differs.
		/// </summary>
		public unsafe OCCDM_Reference(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_CDM_Reference* newHandle = (Handle_CDM_Reference*)Module1.aoft(8uL);
				bool copied = false;
				Handle_CDM_Reference* result;
				Handle_CDM_Reference* value;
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
		public unsafe OCCDM_Reference(OCDummy dummy)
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
		public unsafe Handle_CDM_Reference* GetHandle()
		{
			// Returns the copied block, not the caller's pointer; both hold the same handle value.
			Handle_CDM_Reference* result = (Handle_CDM_Reference*)((ulong)base.NativeHandle);
			return result;
		}
	}
}
