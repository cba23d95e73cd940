/*
 * Wraps a native CDM_MapIteratorOfMapOfDocument pointer on an OCTCollection_BasicMapIterator base.
 * Unlike the wrappers that copy handles, these constructors store the caller's pointer unchanged
 * in the base NativeHandle, and GetHandle casts it back to the typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;

using VelreNex;


namespace VelreNex
{
	public class OCCDM_MapIteratorOfMapOfDocument
		: OCTCollection_BasicMapIterator
	{
		public unsafe OCCDM_MapIteratorOfMapOfDocument(void* handle)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// The pointer is stored as given, so GetHandle later returns the very address the
				// caller passed in.
				base.NativeHandle = handle;
				base._isOwner = true;
				succeeded = true;
			}
			finally
			{
				// Only an exception in the assignments above reaches this point; the base
				// Dispose(true) then runs before the exception propagates.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		public unsafe OCCDM_MapIteratorOfMapOfDocument(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				base.NativeHandle = handle;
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
		public unsafe OCCDM_MapIteratorOfMapOfDocument(OCDummy dummy)
			: base(dummy)
		{
			bool succeeded = false;
			try
			{
				// With the OCDummy form, NativeHandle is zero and GetHandle returns a null
				// pointer.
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
		public unsafe CDM_MapIteratorOfMapOfDocument* GetHandle()
		{
			CDM_MapIteratorOfMapOfDocument* result = (CDM_MapIteratorOfMapOfDocument*)((ulong)base.NativeHandle);
			return result;
		}
	}
}
