/*
 * Wraps a native extended-string field-array pointer so managed code can resize it or copy another
 * field into it. The constructors store the pointer and an ownership flag on the base. Resize and
 * Assign pass that pointer to native routines, and GetHandle returns it typed.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace VelreNex
{
	public class OCPColStd_FieldOfHArray1OfExtendedString : OCDBC_BaseArray
	{
		/// <summary>
		/// Marks the wrapper as owner of handle. If the assignments do not finish, the finally
		/// block disposes the partly built object through the base.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfExtendedString(void* handle) : base((OCDummy)(null))
		{
			bool success = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Lets the caller choose ownership. The HArray data getters pass false because their
		/// pointer points inside another native object.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfExtendedString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
		{
			bool success = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Leaves NativeHandle null, so a handle must be set before Resize or Assign is called.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfExtendedString(OCDummy dummy) : base(dummy)
		{
			bool success = false;
			try
			{
				NativeHandle = null;
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe void Resize(int Size)
		{
			global::Module1.azmc((PColStd_FieldOfHArray1OfExtendedString*)this.NativeHandle, Size);
		}

		/// <summary>
		/// Other must not be null, because its NativeHandle is read before the native call.
		/// </summary>
		public unsafe void Assign(OCPColStd_FieldOfHArray1OfExtendedString Other)
		{
			var value = (PColStd_FieldOfHArray1OfExtendedString*)Other.NativeHandle;
			global::Module1.azmd((PColStd_FieldOfHArray1OfExtendedString*)this.NativeHandle, value);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe PColStd_FieldOfHArray1OfExtendedString* GetHandle()
		{
			var nativeHandle = (PColStd_FieldOfHArray1OfExtendedString*)((void*)NativeHandle);
			return nativeHandle;
		}
	}
}
