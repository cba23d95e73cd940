namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	/// <summary>
	/// Array-field wrapper over stored Shape1 values, wrapping the given pointer directly without
	/// copying it.
	/// </summary>
	public class OCPTopoDS_FieldOfHArray1OfShape1 : OCDBC_BaseArray
	{
		/// <Summary>
		/// implements a constructor from an existing pointer.<br/>
		/// </summary>
		/// <param name='handle'>
		/// is the native pointer to use.
		/// </param>
		public unsafe OCPTopoDS_FieldOfHArray1OfShape1(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// The pointer is kept unchanged, so its lifetime must cover this wrapper's use.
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
		public unsafe OCPTopoDS_FieldOfHArray1OfShape1(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				NativeHandle = ((void*)(handle));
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
		public unsafe OCPTopoDS_FieldOfHArray1OfShape1(OCDummy dummy)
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
			global::PTopoDS_FieldOfHArray1OfShape1* instance;
			int __Size = Size;
			{
				global::PTopoDS_FieldOfHArray1OfShape1* native;
				native = (global::PTopoDS_FieldOfHArray1OfShape1*)this.NativeHandle;
				instance = native;
				global::Module1.bdgx(instance, __Size);
			}
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe void Assign(OCPTopoDS_FieldOfHArray1OfShape1 Other)
		{
			global::PTopoDS_FieldOfHArray1OfShape1* instance;
			global::PTopoDS_FieldOfHArray1OfShape1* __Other = (global::PTopoDS_FieldOfHArray1OfShape1*)Other.NativeHandle;
			{
				global::PTopoDS_FieldOfHArray1OfShape1* native;
				native = (global::PTopoDS_FieldOfHArray1OfShape1*)this.NativeHandle;
				instance = native;
				// A null Other throws on its NativeHandle before the native assign runs.
				global::Module1.bdgy(instance, __Other);
			}
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe void SetValue(int Index, OCPTopoDS_Shape1 Value)
		{
			global::PTopoDS_FieldOfHArray1OfShape1* instance;
			int __Index = Index;
			// The value is passed by native pointer, so a null Value throws before any native
			// call.
			global::PTopoDS_Shape1* __Value = (global::PTopoDS_Shape1*)Value.NativeHandle;
			{
				global::PTopoDS_FieldOfHArray1OfShape1* native;
				native = (global::PTopoDS_FieldOfHArray1OfShape1*)this.NativeHandle;
				instance = native;
				// The index is not range-checked here; bounds are left to the native array.
				global::Module1.bdgz(instance, __Index, __Value);
			}
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe OCPTopoDS_Shape1 Value(int Index)
		{
			OCPTopoDS_Shape1 __retval = null;
			OCPTopoDS_Shape1 result;
			global::PTopoDS_Shape1* __o;
			int __Index = Index;
			global::PTopoDS_FieldOfHArray1OfShape1* call1;
			global::PTopoDS_FieldOfHArray1OfShape1* native;
			native = (global::PTopoDS_FieldOfHArray1OfShape1*)this.NativeHandle;
			call1 = native;
			// Returns a pointer into the array's own storage, not a copy.
			__o = global::Module1.bdha(call1, __Index);
			// The result wraps that element without owning it and becomes invalid if the array is
			// resized or released.
			__retval = new OCPTopoDS_Shape1((void*)__o, false);
			result = __retval;
			return result;
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public unsafe OCPTopoDS_Shape1 op_FunctionCall(int Index)
		{
			// Call-operator form that behaves the same as Value: same native call, same non-owning
			// result.
			OCPTopoDS_Shape1 __retval = null;
			OCPTopoDS_Shape1 result;
			global::PTopoDS_Shape1* __o;
			int __Index = Index;
			global::PTopoDS_FieldOfHArray1OfShape1* call1;
			global::PTopoDS_FieldOfHArray1OfShape1* native;
			native = (global::PTopoDS_FieldOfHArray1OfShape1*)this.NativeHandle;
			call1 = native;
			__o = global::Module1.bdha(call1, __Index);
			__retval = new OCPTopoDS_Shape1((void*)__o, false);
			result = __retval;
			return result;
		}

		/// <Summary>
		/// gets a native handle.
		/// </Summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::PTopoDS_FieldOfHArray1OfShape1* GetHandle()
		{
			global::PTopoDS_FieldOfHArray1OfShape1* retVal = (global::PTopoDS_FieldOfHArray1OfShape1*)this.NativeHandle;
			return retVal;
		}
	}
}
