namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	/// <summary>
	/// Array-field wrapper over stored triangles, wrapping the given pointer directly without
	/// copying it.
	/// </summary>
	public class OCPPoly_FieldOfHArray1OfTriangle : OCDBC_BaseArray
	{
		/// <Summary>
		/// implements a constructor from an existing pointer.<br/>
		/// </summary>
		/// <param name='handle'>
		/// is the native pointer to use.
		/// </param>
		public unsafe OCPPoly_FieldOfHArray1OfTriangle(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// The pointer is stored as given and released on disposal because this overload
				// always takes ownership.
				NativeHandle = ((void*)(handle));
				_isOwner = true;
			}
			catch
			{
				Dispose(true);
				throw;
			}
		}

		/// <Summary>
		/// implements a constructor from an existing pointer<br/>
		/// using the handle to a existing instance.<br/>
		/// </summary>
		/// <param name='handle'>
		/// is the native pointer to use.
		/// </param>
		/// <param name='isOwner'>
		/// is set to true, if the instance should dispose the native resources after their use, otherwise it is set to false.
		/// </param>
		public unsafe OCPPoly_FieldOfHArray1OfTriangle(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				NativeHandle = ((void*)(handle));
				// Ownership follows the argument; false leaves releasing the array to the caller.
				_isOwner = isOwner;
			}
			catch
			{
				Dispose(true);
				throw;
			}
		}


		/// <Summary>
		/// Constructor - do not use it<br/>
		/// </summary>
		public unsafe OCPPoly_FieldOfHArray1OfTriangle(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				NativeHandle = ((void*)(0L));
			}
			catch
			{
				Dispose(true);
				throw;
			}
		}


		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe void Resize(int Size)
		{
			global::PPoly_FieldOfHArray1OfTriangle* instance;
			int __Size = Size;
			{
				global::PPoly_FieldOfHArray1OfTriangle* native;
				native = (global::PPoly_FieldOfHArray1OfTriangle*)this.NativeHandle;
				instance = native;
				// The size goes to native code unchecked; any handling of invalid sizes happens
				// there.
				global::Module1.bdkx(instance, __Size);
			}
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe void Assign(OCPPoly_FieldOfHArray1OfTriangle Other)
		{
			global::PPoly_FieldOfHArray1OfTriangle* instance;
			global::PPoly_FieldOfHArray1OfTriangle* __Other = (global::PPoly_FieldOfHArray1OfTriangle*)Other.NativeHandle;
			{
				global::PPoly_FieldOfHArray1OfTriangle* native;
				native = (global::PPoly_FieldOfHArray1OfTriangle*)this.NativeHandle;
				instance = native;
				// A null Other throws on its NativeHandle before the native call.
				global::Module1.bdky(instance, __Other);
			}
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe void SetValue(int Index, OCPPoly_Triangle Value)
		{
			global::PPoly_FieldOfHArray1OfTriangle* instance;
			int __Index = Index;
			// A null Value throws here before the native set runs.
			global::PPoly_Triangle* __Value = (global::PPoly_Triangle*)Value.NativeHandle;
			{
				global::PPoly_FieldOfHArray1OfTriangle* native;
				native = (global::PPoly_FieldOfHArray1OfTriangle*)this.NativeHandle;
				instance = native;
				// The index is not checked on the managed side; the native array enforces its
				// bounds.
				global::Module1.bdkz(instance, __Index, __Value);
			}
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe OCPPoly_Triangle Value(int Index)
		{
			OCPPoly_Triangle __retval = null;
			OCPPoly_Triangle result;
			global::PPoly_Triangle* __o;
			int __Index = Index;
			global::PPoly_FieldOfHArray1OfTriangle* call1;
			global::PPoly_FieldOfHArray1OfTriangle* native;
			native = (global::PPoly_FieldOfHArray1OfTriangle*)this.NativeHandle;
			call1 = native;
			// The returned pointer addresses storage inside the array, not a copy.
			__o = global::Module1.bdla(call1, __Index);
			// The wrapper does not own the triangle and is invalid once the array is resized or
			// freed.
			__retval = new OCPPoly_Triangle((void*)__o, false);
			result = __retval;
			return result;
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public unsafe OCPPoly_Triangle op_FunctionCall(int Index)
		{
			// Same behaviour as Value, exposed as the call operator; the result is likewise
			// non-owning.
			OCPPoly_Triangle __retval = null;
			OCPPoly_Triangle result;
			global::PPoly_Triangle* __o;
			int __Index = Index;
			global::PPoly_FieldOfHArray1OfTriangle* call1;
			global::PPoly_FieldOfHArray1OfTriangle* native;
			native = (global::PPoly_FieldOfHArray1OfTriangle*)this.NativeHandle;
			call1 = native;
			__o = global::Module1.bdla(call1, __Index);
			__retval = new OCPPoly_Triangle((void*)__o, false);
			result = __retval;
			return result;
		}

		/// <Summary>
		/// gets a native handle.
		/// </Summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::PPoly_FieldOfHArray1OfTriangle* GetHandle()
		{
			global::PPoly_FieldOfHArray1OfTriangle* retVal = (global::PPoly_FieldOfHArray1OfTriangle*)this.NativeHandle;
			return retVal;
		}
	}
}
