/*
 * Gives managed access to a native persistent integer array: element reads, and its embedded field
 * wrapped without ownership. Both members read the object address stored in the handle slot. Value
 * passes that address to a native routine, and the data getter offsets it to reach the field.
 */
using System;
using System.ComponentModel;


namespace VelreNex
{
	public class OCPColStd_HArray1OfInteger : OCStandard_Persistent
	{
		/// <summary>
		/// Starts with a null handle, which both members dereference, so a handle must be set
		/// before either is called.
		/// </summary>
		public unsafe OCPColStd_HArray1OfInteger(OCDummy dummy) : base(dummy)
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

		/// <summary>
		/// Passes the object address, not the handle, with Index to the native routine and returns
		/// its int unchanged.
		/// </summary>
		public unsafe int Value(int Index)
		{
			int result;
			result = global::Module1.aznp(*(long*)((Handle_PColStd_HArray1OfInteger*)this.GetHandle()), Index);
			return result;
		}

		/// <summary>
		/// The field sits 32 bytes past the object address; for example, 4096 becomes 4128. The
		/// wrapper is built with isOwner false because that memory belongs to this array's object.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfInteger _CSFDB_GetPColStd_HArray1OfIntegerData()
		{
			OCPColStd_FieldOfHArray1OfInteger result = null;
			var nativeHandle = (Handle_PColStd_HArray1OfInteger*)this.GetHandle();
			var arg = (PColStd_FieldOfHArray1OfInteger*)(*(long*)nativeHandle + 32L);
			result = new OCPColStd_FieldOfHArray1OfInteger((void*)arg, false);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PColStd_HArray1OfInteger* GetHandle()
		{
			var nativeHandle = (Handle_PColStd_HArray1OfInteger*)((void*)NativeHandle);
			return nativeHandle;
		}
	}
}
