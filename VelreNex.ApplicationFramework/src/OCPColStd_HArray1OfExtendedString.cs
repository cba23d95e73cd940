/*
 * Exposes the field embedded in a native persistent extended-string array as a field wrapper that
 * does not own its memory. The handle slot holds the object address. The getter adds a fixed
 * offset to that address and wraps the result.
 */
using System.ComponentModel;


namespace VelreNex
{
	public class OCPColStd_HArray1OfExtendedString : OCStandard_Persistent
	{
		/// <summary>
		/// The handle starts null, so it must be assigned before the data getter can be used.
		/// </summary>
		public unsafe OCPColStd_HArray1OfExtendedString(OCDummy dummy) : base(dummy)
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
		/// Reads the object address from the handle slot and adds 32 bytes. For example, address
		/// 4096 gives 4128. Passing false for isOwner keeps the wrapper from claiming memory that
		/// belongs to the array object.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray1OfExtendedString _CSFDB_GetPColStd_HArray1OfExtendedStringData()
		{
			OCPColStd_FieldOfHArray1OfExtendedString result = null;
			var nativeHandle = (Handle_PColStd_HArray1OfExtendedString*)this.GetHandle();
			var arg = (PColStd_FieldOfHArray1OfExtendedString*)(*(long*)nativeHandle + 32L);
			result = new OCPColStd_FieldOfHArray1OfExtendedString((void*)arg, false);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PColStd_HArray1OfExtendedString* GetHandle()
		{
			var nativeHandle = (Handle_PColStd_HArray1OfExtendedString*)((void*)NativeHandle);
			return nativeHandle;
		}
	}
}
