/*
 * Wraps a native Standard_NullObject handle as an OCStandard_DomainError. Rather than keep the
 * incoming address, each handle constructor allocates an 8-byte slot and copies into it the
 * pointer stored at handle. It then bumps the reference count through the slot, so the wrapper has
 * its own counted handle. Inner cleanup frees the slot on a failed copy, and outer cleanup
 * disposes the base on a failed constructor. GetHandle returns the slot cast to its typed pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCStandard_NullObject : OCStandard_DomainError
	{
		public unsafe OCStandard_NullObject(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// When AllocateMemory gives null, created is null, NativeHandle becomes null and
				// IncrementReference is never called.
				Handle_Standard_NullObject* allocated = (Handle_Standard_NullObject*)NativeModule.AllocateMemory(8UL);
				bool copied = false;
				Handle_Standard_NullObject* created;
				Handle_Standard_NullObject* nativeCopy;
				try
				{
					if (allocated != null)
					{
						*(IntPtr*)allocated = *(IntPtr*)handle;
						NativeModule.IncrementReference((Handle_Standard_Transient*)allocated);
						created = allocated;
					}
					else
					{
						created = null;
					}
					nativeCopy = created;
					copied = true;
				}
				finally
				{
					// copied remains false only if an exception escaped the copy or the increment;
					// the slot then goes to ___CxxCallUnwindDelDtor with FreeMemory.
					if (!copied)
					{
						NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&NativeModule.FreeMemory), (void*)allocated);
					}
				}
				this.NativeHandle = nativeCopy;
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

		public unsafe OCStandard_NullObject(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_Standard_NullObject* allocated = (Handle_Standard_NullObject*)NativeModule.AllocateMemory(8UL);
				bool copied = false;
				Handle_Standard_NullObject* created;
				Handle_Standard_NullObject* nativeCopy;
				try
				{
					if (allocated != null)
					{
						*(IntPtr*)allocated = *(IntPtr*)handle;
						NativeModule.IncrementReference((Handle_Standard_Transient*)allocated);
						created = allocated;
					}
					else
					{
						created = null;
					}
					nativeCopy = created;
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&NativeModule.FreeMemory), (void*)allocated);
					}
				}
				this.NativeHandle = nativeCopy;
				// Only ownership comes from the caller; the copy and the added reference happen
				// exactly as in the one-argument form.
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

		public unsafe OCStandard_NullObject(OCDummy dummy) : base(dummy)
		{
			bool succeeded = false;
			try
			{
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

		/// <summary>
		/// The returned pointer is the copied slot, not the caller's original handle address.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Standard_NullObject* GetHandle()
		{
			Handle_Standard_NullObject* result = (Handle_Standard_NullObject*)this.NativeHandle;
			return result;
		}
	}
}
