/*
 * Wraps a native two-dimensional persistent-object field-array pointer so managed code can resize
 * it or copy another such field into it. The constructors store the pointer and ownership on the
 * base. Resize and Assign forward the typed pointer to native routines.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace VelreNex
{
	public class OCPColStd_FieldOfHArray2OfPersistent : OCDBC_BaseArray
	{
		/// <summary>
		/// Takes ownership of handle. The finally block disposes through the base only when the
		/// stores fail to complete.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray2OfPersistent(void* handle) : base((OCDummy)(null))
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
		/// Ownership is the caller's choice. Pass false for a pointer embedded in another native
		/// object.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray2OfPersistent(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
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
		/// Leaves the handle null, so Resize and Assign need one set beforehand.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray2OfPersistent(OCDummy dummy) : base(dummy)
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
			global::Module1.aznc((PColStd_FieldOfHArray2OfPersistent*)this.NativeHandle, Size);
		}

		/// <summary>
		/// Other must not be null, because its NativeHandle is read first.
		/// </summary>
		public unsafe void Assign(OCPColStd_FieldOfHArray2OfPersistent Other)
		{
			var value = (PColStd_FieldOfHArray2OfPersistent*)Other.NativeHandle;
			global::Module1.aznd((PColStd_FieldOfHArray2OfPersistent*)this.NativeHandle, value);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe PColStd_FieldOfHArray2OfPersistent* GetHandle()
		{
			var nativeHandle = (PColStd_FieldOfHArray2OfPersistent*)((void*)NativeHandle);
			return nativeHandle;
		}
	}
}
