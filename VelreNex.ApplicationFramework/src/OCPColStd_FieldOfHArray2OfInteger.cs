/*
 * Wraps a native two-dimensional integer field-array pointer so managed code can resize it, copy
 * another field into it and read elements by a single Index. The constructors record the pointer
 * and ownership flag on the base. The other members forward the typed pointer to native routines,
 * and the reads dereference the element pointer returned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
	public class OCPColStd_FieldOfHArray2OfInteger : OCDBC_BaseArray
	{
		/// <summary>
		/// Owns handle. The finally block disposes through the base only if the assignments were
		/// cut short.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray2OfInteger(void* handle) : base((OCDummy)(null))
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
		/// Ownership is left to the caller. Use false for a pointer into memory another object
		/// manages.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray2OfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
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
		/// Starts with NativeHandle null, so the native members need a handle assigned first.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray2OfInteger(OCDummy dummy) : base(dummy)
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
			global::Module1.azmx((PColStd_FieldOfHArray2OfInteger*)this.NativeHandle, Size);
		}

		/// <summary>
		/// Other must be non-null, as its NativeHandle is read before the call.
		/// </summary>
		public unsafe void Assign(OCPColStd_FieldOfHArray2OfInteger Other)
		{
			var value = (PColStd_FieldOfHArray2OfInteger*)Other.NativeHandle;
			global::Module1.azmy((PColStd_FieldOfHArray2OfInteger*)this.NativeHandle, value);
		}

		/// <summary>
		/// Takes the pointer returned for Index and dereferences it, copying the int out.
		/// </summary>
		public unsafe int Value(int Index)
		{
			int result;
			result = (*global::Module1.azna((PColStd_FieldOfHArray2OfInteger*)this.NativeHandle, Index));
			return result;
		}

		/// <summary>
		/// Repeats Value's native lookup under the SpecialName call-operator name, so both give the
		/// same result.
		/// </summary>
		[SpecialName]
		public unsafe int op_FunctionCall(int Index)
		{
			int result;
			result = (*global::Module1.azna((PColStd_FieldOfHArray2OfInteger*)this.NativeHandle, Index));
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe PColStd_FieldOfHArray2OfInteger* GetHandle()
		{
			var nativeHandle = (PColStd_FieldOfHArray2OfInteger*)((void*)NativeHandle);
			return nativeHandle;
		}
	}
}
