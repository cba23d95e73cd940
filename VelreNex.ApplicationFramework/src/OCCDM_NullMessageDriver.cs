/*
 * Wraps a CDM_NullMessageDriver handle as an OCCDM_MessageDriver by copying the caller's 8-byte
 * handle value into a new block. Each handle constructor gets the block from Module1.aoft, writes
 * the value into it, passes it to Module1.aofr, and records it as NativeHandle with an ownership
 * flag. Two finally blocks undo partial work when an exception occurs, and GetHandle returns the
 * copied block.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;

using VelreNex;


namespace VelreNex
{
	public class OCCDM_NullMessageDriver
		: OCCDM_MessageDriver
	{
		public unsafe OCCDM_NullMessageDriver(void* handle)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// Sized for exactly one handle value; if aoft returns null, the copy is skipped
				// and NativeHandle becomes null.
				Handle_CDM_NullMessageDriver* newHandle = (Handle_CDM_NullMessageDriver*)Module1.aoft(8uL);
				bool copied = false;
				Handle_CDM_NullMessageDriver* result;
				Handle_CDM_NullMessageDriver* value;
				try
				{
					if (newHandle != null)
					{
						*(long*)newHandle = *(long*)handle;
						// Runs after the value has been copied, so aofr gets a block already
						// holding the caller's handle.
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
					// copied is still false only when the try threw; the block is then handed to
					// ___CxxCallUnwindDelDtor together with Module1.ugk.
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
				// Any exception before succeeded is set makes the base Dispose(true) run while the
				// exception unwinds.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Makes the same copy as the pointer-only constructor but takes the ownership flag from
		/// isOwner.
		/// </summary>
		public unsafe OCCDM_NullMessageDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_CDM_NullMessageDriver* newHandle = (Handle_CDM_NullMessageDriver*)Module1.aoft(8uL);
				bool copied = false;
				Handle_CDM_NullMessageDriver* result;
				Handle_CDM_NullMessageDriver* value;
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
		public unsafe OCCDM_NullMessageDriver(OCDummy dummy)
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
		public unsafe Handle_CDM_NullMessageDriver* GetHandle()
		{
			// Gives back the block built in the constructor: it holds the same value V as the
			// caller's handle, but at a different address.
			Handle_CDM_NullMessageDriver* result = (Handle_CDM_NullMessageDriver*)((ulong)base.NativeHandle);
			return result;
		}
	}
}
