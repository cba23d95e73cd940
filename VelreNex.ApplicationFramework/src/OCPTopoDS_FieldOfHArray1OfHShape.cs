namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	/// <summary>
	/// Array-field wrapper over stored shapes; unlike the drivers, it keeps the given pointer
	/// itself and makes no copy.
	/// </summary>
	public class OCPTopoDS_FieldOfHArray1OfHShape : OCDBC_BaseArray
	{
		/// <Summary>
		/// implements a constructor from an existing pointer.<br/>
		/// </summary>
		/// <param name='handle'>
		/// is the native pointer to use.
		/// </param>
		public unsafe OCPTopoDS_FieldOfHArray1OfHShape(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// The pointer is stored as given, so it must stay valid as long as this wrapper is
				// used.
				NativeHandle = ((void*)(handle));
				// This overload always owns the pointer, so disposal releases the native array.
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
		public unsafe OCPTopoDS_FieldOfHArray1OfHShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				NativeHandle = ((void*)(handle));
				// With isOwner false, the array stays with whoever created it.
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
		public unsafe OCPTopoDS_FieldOfHArray1OfHShape(OCDummy dummy)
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
			global::PTopoDS_FieldOfHArray1OfHShape* instance;
			int __Size = Size;
			{
				global::PTopoDS_FieldOfHArray1OfHShape* native;
				native = (global::PTopoDS_FieldOfHArray1OfHShape*)this.NativeHandle;
				instance = native;
				// The size goes to native code unchecked; negative or zero sizes are handled
				// there, not here.
				global::Module1.bdgs(instance, __Size);
			}
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe void Assign(OCPTopoDS_FieldOfHArray1OfHShape Other)
		{
			global::PTopoDS_FieldOfHArray1OfHShape* instance;
			global::PTopoDS_FieldOfHArray1OfHShape* __Other = (global::PTopoDS_FieldOfHArray1OfHShape*)Other.NativeHandle;
			{
				global::PTopoDS_FieldOfHArray1OfHShape* native;
				native = (global::PTopoDS_FieldOfHArray1OfHShape*)this.NativeHandle;
				instance = native;
				// A null Other fails here on its NativeHandle before any native call runs.
				global::Module1.bdgt(instance, __Other);
			}
		}


		/// <Summary>
		/// gets a native handle.
		/// </Summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::PTopoDS_FieldOfHArray1OfHShape* GetHandle()
		{
			global::PTopoDS_FieldOfHArray1OfHShape* retVal = (global::PTopoDS_FieldOfHArray1OfHShape*)this.NativeHandle;
			return retVal;
		}
	}
}
