/*
 * Wraps a native real-number field-array pointer so managed code can resize it, copy another field
 * into it and read double elements. The constructors record the pointer and ownership on the base.
 * Each remaining member casts that pointer for a native routine, and element reads dereference the
 * returned pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
	public class OCPColStd_FieldOfHArray1OfReal : OCDBC_BaseArray
	{
		/// <summary>
		/// Takes ownership. The finally block disposes through the base only when the assignments
		/// were not reached.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfReal(void* handle) : base((OCDummy)(null))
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
		/// The caller chooses ownership. Pass false when the pointer lies inside memory owned
		/// elsewhere.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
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
		/// Leaves the handle null, so the native calls need one assigned first.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfReal(OCDummy dummy) : base(dummy)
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
			global::Module1.azms((PColStd_FieldOfHArray1OfReal*)this.NativeHandle, Size);
		}

		/// <summary>
		/// Other cannot be null, because its NativeHandle is read before the native copy.
		/// </summary>
		public unsafe void Assign(OCPColStd_FieldOfHArray1OfReal Other)
		{
			var value = (PColStd_FieldOfHArray1OfReal*)Other.NativeHandle;
			global::Module1.azmt((PColStd_FieldOfHArray1OfReal*)this.NativeHandle, value);
		}

		/// <summary>
		/// The native routine yields a pointer to the element. Dereferencing it returns a copy of
		/// the double, not a live reference.
		/// </summary>
		public unsafe double Value(int Index)
		{
			double result;
			result = (*global::Module1.azmv((PColStd_FieldOfHArray1OfReal*)this.NativeHandle, Index));
			return result;
		}

		/// <summary>
		/// Same native lookup as Value, exposed under the SpecialName call-operator name, so both
		/// return the same element.
		/// </summary>
		[SpecialName]
		public unsafe double op_FunctionCall(int Index)
		{
			double result;
			result = (*global::Module1.azmv((PColStd_FieldOfHArray1OfReal*)this.NativeHandle, Index));
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe PColStd_FieldOfHArray1OfReal* GetHandle()
		{
			var nativeHandle = (PColStd_FieldOfHArray1OfReal*)((void*)NativeHandle);
			return nativeHandle;
		}
	}
}
