/*
 * Wraps a native integer field-array pointer so managed code can resize it, copy another field
 * into it and read elements. The constructors record the pointer and ownership on the base. Every
 * other member casts that pointer and passes it to a native routine, and the reads dereference the
 * element pointer that comes back.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
	public class OCPColStd_FieldOfHArray1OfInteger : OCDBC_BaseArray
	{
		/// <summary>
		/// Takes ownership of handle. The finally block disposes through the base only when the
		/// assignments did not complete.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfInteger(void* handle) : base((OCDummy)(null))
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
		/// The caller decides ownership. A false value is used when the pointer lies inside another
		/// native object.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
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
		/// Starts with a null handle, which none of the native calls below can work with.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfInteger(OCDummy dummy) : base(dummy)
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
			global::Module1.azmh((PColStd_FieldOfHArray1OfInteger*)this.NativeHandle, Size);
		}

		/// <summary>
		/// Other must be non-null, since its NativeHandle is read first.
		/// </summary>
		public unsafe void Assign(OCPColStd_FieldOfHArray1OfInteger Other)
		{
			var value = (PColStd_FieldOfHArray1OfInteger*)Other.NativeHandle;
			global::Module1.azmi((PColStd_FieldOfHArray1OfInteger*)this.NativeHandle, value);
		}

		/// <summary>
		/// The native routine returns a pointer to the element. Dereferencing it copies the int
		/// out, so later changes to the array do not affect the returned value.
		/// </summary>
		public unsafe int Value(int Index)
		{
			int result;
			result = (*global::Module1.azmk((PColStd_FieldOfHArray1OfInteger*)this.NativeHandle, Index));
			return result;
		}

		/// <summary>
		/// Performs the same lookup as Value under the SpecialName call-operator name, so both
		/// forms yield the same element for the same Index.
		/// </summary>
		[SpecialName]
		public unsafe int op_FunctionCall(int Index)
		{
			int result;
			result = (*global::Module1.azmk((PColStd_FieldOfHArray1OfInteger*)this.NativeHandle, Index));
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe PColStd_FieldOfHArray1OfInteger* GetHandle()
		{
			var nativeHandle = (PColStd_FieldOfHArray1OfInteger*)((void*)NativeHandle);
			return nativeHandle;
		}
	}
}
