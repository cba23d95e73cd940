/*
 * Wraps a native persistent-object field-array pointer so managed code can resize it or copy
 * another field of the same kind into it. The constructors set the pointer and ownership on the
 * base. Resize and Assign forward the typed pointer to native routines.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace VelreNex
{
	public class OCPColStd_FieldOfHArray1OfPersistent : OCDBC_BaseArray
	{
		/// <summary>
		/// Claims ownership of handle. The finally block disposes through the base only if the
		/// stores did not complete.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfPersistent(void* handle) : base((OCDummy)(null))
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
		/// Ownership comes from the caller. The HArray getters pass false for pointers embedded in
		/// their own objects.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfPersistent(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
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
		/// The handle stays null until one is set, so Resize and Assign cannot be used before then.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfPersistent(OCDummy dummy) : base(dummy)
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
			global::Module1.azmm((PColStd_FieldOfHArray1OfPersistent*)this.NativeHandle, Size);
		}

		/// <summary>
		/// Reading Other.NativeHandle requires Other to be non-null.
		/// </summary>
		public unsafe void Assign(OCPColStd_FieldOfHArray1OfPersistent Other)
		{
			var value = (PColStd_FieldOfHArray1OfPersistent*)Other.NativeHandle;
			global::Module1.azmn((PColStd_FieldOfHArray1OfPersistent*)this.NativeHandle, value);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe PColStd_FieldOfHArray1OfPersistent* GetHandle()
		{
			var nativeHandle = (PColStd_FieldOfHArray1OfPersistent*)((void*)NativeHandle);
			return nativeHandle;
		}
	}
}
