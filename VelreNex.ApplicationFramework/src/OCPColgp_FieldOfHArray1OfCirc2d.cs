namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	/// <summary>
	/// Array-field wrapper over 2D circles; it stores the given pointer directly, and only setting
	/// values is exposed.
	/// </summary>
	public class OCPColgp_FieldOfHArray1OfCirc2d : OCDBC_BaseArray
	{
		/// <Summary>
		/// implements a constructor from an existing pointer.<br/>
		/// </summary>
		/// <param name='handle'>
		/// is the native pointer to use.
		/// </param>
		public unsafe OCPColgp_FieldOfHArray1OfCirc2d(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// The wrapper uses the caller's pointer as is, so it must stay valid while in use.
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
		public unsafe OCPColgp_FieldOfHArray1OfCirc2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				NativeHandle = ((void*)(handle));
				// Passing false keeps responsibility for freeing the array with the caller.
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
		public unsafe OCPColgp_FieldOfHArray1OfCirc2d(OCDummy dummy)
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
			global::PColgp_FieldOfHArray1OfCirc2d* instance;
			int __Size = Size;
			{
				global::PColgp_FieldOfHArray1OfCirc2d* native;
				native = (global::PColgp_FieldOfHArray1OfCirc2d*)this.NativeHandle;
				instance = native;
				// The size is passed on unchecked; the native side decides how invalid sizes
				// behave.
				global::Module1.bdmd(instance, __Size);
			}
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe void Assign(OCPColgp_FieldOfHArray1OfCirc2d Other)
		{
			global::PColgp_FieldOfHArray1OfCirc2d* instance;
			global::PColgp_FieldOfHArray1OfCirc2d* __Other = (global::PColgp_FieldOfHArray1OfCirc2d*)Other.NativeHandle;
			{
				global::PColgp_FieldOfHArray1OfCirc2d* native;
				native = (global::PColgp_FieldOfHArray1OfCirc2d*)this.NativeHandle;
				instance = native;
				// A null Other throws on its NativeHandle before anything is assigned.
				global::Module1.bdme(instance, __Other);
			}
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe void SetValue(int Index, OCgp_Circ2d Value)
		{
			global::PColgp_FieldOfHArray1OfCirc2d* instance;
			int __Index = Index;
			// The circle is passed by native pointer; a null Value throws before the call.
			global::gp_Circ2d* __Value = (global::gp_Circ2d*)Value.NativeHandle;
			{
				global::PColgp_FieldOfHArray1OfCirc2d* native;
				native = (global::PColgp_FieldOfHArray1OfCirc2d*)this.NativeHandle;
				instance = native;
				// The index is passed without a range check, leaving bounds to the native array.
				global::Module1.bdmf(instance, __Index, __Value);
			}
		}


		/// <Summary>
		/// gets a native handle.
		/// </Summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::PColgp_FieldOfHArray1OfCirc2d* GetHandle()
		{
			global::PColgp_FieldOfHArray1OfCirc2d* retVal = (global::PColgp_FieldOfHArray1OfCirc2d*)this.NativeHandle;
			return retVal;
		}
	}
}
