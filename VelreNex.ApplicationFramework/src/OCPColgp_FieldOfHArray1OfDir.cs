namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	/// <summary>
	/// Array-field wrapper over directions; it wraps the given pointer directly, and only setting
	/// values is exposed.
	/// </summary>
	public class OCPColgp_FieldOfHArray1OfDir : OCDBC_BaseArray
	{
		/// <Summary>
		/// implements a constructor from an existing pointer.<br/>
		/// </summary>
		/// <param name='handle'>
		/// is the native pointer to use.
		/// </param>
		public unsafe OCPColgp_FieldOfHArray1OfDir(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// The pointer is stored unchanged and, under this overload, freed on disposal.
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
		public unsafe OCPColgp_FieldOfHArray1OfDir(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				NativeHandle = ((void*)(handle));
				// With isOwner false, disposal leaves the native array untouched.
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
		public unsafe OCPColgp_FieldOfHArray1OfDir(OCDummy dummy)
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
			global::PColgp_FieldOfHArray1OfDir* instance;
			int __Size = Size;
			{
				global::PColgp_FieldOfHArray1OfDir* native;
				native = (global::PColgp_FieldOfHArray1OfDir*)this.NativeHandle;
				instance = native;
				// The size is not validated here; the native side defines what invalid sizes do.
				global::Module1.bdmi(instance, __Size);
			}
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe void Assign(OCPColgp_FieldOfHArray1OfDir Other)
		{
			global::PColgp_FieldOfHArray1OfDir* instance;
			global::PColgp_FieldOfHArray1OfDir* __Other = (global::PColgp_FieldOfHArray1OfDir*)Other.NativeHandle;
			{
				global::PColgp_FieldOfHArray1OfDir* native;
				native = (global::PColgp_FieldOfHArray1OfDir*)this.NativeHandle;
				instance = native;
				// A null Other throws before the native assign runs.
				global::Module1.bdmj(instance, __Other);
			}
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe void SetValue(int Index, OCgp_Dir Value)
		{
			global::PColgp_FieldOfHArray1OfDir* instance;
			int __Index = Index;
			// The direction is passed by native pointer; a null Value throws before the call.
			global::gp_Dir* __Value = (global::gp_Dir*)Value.NativeHandle;
			{
				global::PColgp_FieldOfHArray1OfDir* native;
				native = (global::PColgp_FieldOfHArray1OfDir*)this.NativeHandle;
				instance = native;
				// The index is not range-checked on this side; the native array enforces its
				// bounds.
				global::Module1.bdmk(instance, __Index, __Value);
			}
		}


		/// <Summary>
		/// gets a native handle.
		/// </Summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::PColgp_FieldOfHArray1OfDir* GetHandle()
		{
			global::PColgp_FieldOfHArray1OfDir* retVal = (global::PColgp_FieldOfHArray1OfDir*)this.NativeHandle;
			return retVal;
		}
	}
}
