/*
 * Wraps a native handle whose pointer starts null. GetHandle casts NativeHandle to the typed
 * handle, and the data getter reads through it to a field block.
 */
using System;

namespace VelreNex
{
	/*TEMPLATE:OCPColStd_HArray2OfPersistent*/
	public class OCPColStd_HArray2OfPersistent : OCStandard_Persistent
	{
		
		/*GENERATED*/
		public unsafe OCPColStd_HArray2OfPersistent(OCDummy dummy) : base(dummy)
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
		public unsafe OCPColStd_FieldOfHArray2OfPersistent _CSFDB_GetPColStd_HArray2OfPersistentData()
		{
			Handle_PColStd_HArray2OfPersistent* cs_This = GetHandle();
			// Dereferences the handle to get the address it stores, then adds 40 bytes, so a
			// stored address A gives field data at A + 40.
			PColStd_FieldOfHArray2OfPersistent* cs_Data = (PColStd_FieldOfHArray2OfPersistent*)((*(Int64*)cs_This) + 40);
			return new OCPColStd_FieldOfHArray2OfPersistent((void*)cs_Data, false);
		}
		
		/*GENERATED*/
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_PColStd_HArray2OfPersistent* GetHandle()
		{
			return ((Handle_PColStd_HArray2OfPersistent*)NativeHandle);
		}
	}
}
