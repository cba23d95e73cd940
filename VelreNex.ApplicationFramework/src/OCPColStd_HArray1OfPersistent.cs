/*
 * Wraps a native persistent array handle whose pointer starts null. GetHandle casts NativeHandle
 * to the typed handle, and the data getter reads through it.
 */
using System;

namespace VelreNex
{
	/*TEMPLATE:OCPColStd_HArray1OfPersistent*/
	public class OCPColStd_HArray1OfPersistent : OCStandard_Persistent
	{
		
		/*GENERATED*/
		public unsafe OCPColStd_HArray1OfPersistent(OCDummy dummy) : base(dummy)
		{
			bool success = false;
			try 
			{
				NativeHandle = null;
				success = true;
			}
			finally 
			{
				if (!success) {
					Dispose();
				}
			}
		}
		
		/*GENERATED*/
		public unsafe OCPColStd_FieldOfHArray1OfPersistent _CSFDB_GetPColStd_HArray1OfPersistentData()
		{
			Handle_PColStd_HArray1OfPersistent* cs_This = GetHandle();
			// Reads the address stored in the handle and adds 32 bytes, so a stored address A
			// yields field data at A + 32.
			PColStd_FieldOfHArray1OfPersistent* cs_Data = (PColStd_FieldOfHArray1OfPersistent*)((*(Int64*)cs_This) + 32);
			return new OCPColStd_FieldOfHArray1OfPersistent((void*)cs_Data, false);
		}
		
		/*GENERATED*/
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_PColStd_HArray1OfPersistent* GetHandle()
		{
			return ((Handle_PColStd_HArray1OfPersistent*)NativeHandle);
		}
	}
}
