/*
 * Wraps a native Standard_Mutex pointer as an OCStandard_ErrorHandlerCallback. The constructors
 * store the given address directly as NativeHandle, with no copy or reference count, and GetHandle
 * casts it back to Standard_Mutex*.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCStandard_Mutex : OCStandard_ErrorHandlerCallback
	{
		public unsafe OCStandard_Mutex(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				this.NativeHandle = handle;
				// The one-argument constructor claims ownership unconditionally; the two-argument
				// one lets the caller keep it.
				this._isOwner = true;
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

		public unsafe OCStandard_Mutex(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				this.NativeHandle = handle;
				this._isOwner = isOwner;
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

		public unsafe OCStandard_Mutex(OCDummy dummy) : base(dummy)
		{
			bool succeeded = false;
			try
			{
				// The OCDummy path attaches nothing, so GetHandle returns null.
				this.NativeHandle = null;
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
		public unsafe Standard_Mutex* GetHandle()
		{
			Standard_Mutex* result = (Standard_Mutex*)this.NativeHandle;
			return result;
		}
	}
}
