/*
 * Wraps a native array-node handle; the dummy constructor leaves NativeHandle null, and GetHandle
 * casts it to the typed handle pointer.
 */
using System;

namespace VelreNex
{
	/*CDL:VelreNex.OCPColStd_VArrayNodeOfFieldOfHArray2OfInteger*/
	public class OCPColStd_VArrayNodeOfFieldOfHArray2OfInteger : OCPStandard_ArrayNode
	{
		
		/*GENERATED*/
		public unsafe OCPColStd_VArrayNodeOfFieldOfHArray2OfInteger(OCDummy dummy) : base(dummy)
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
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_PColStd_VArrayNodeOfFieldOfHArray2OfInteger* GetHandle()
		{
			// The cast does not change the pointer value, so a null NativeHandle comes back as a
			// null typed pointer.
			return ((Handle_PColStd_VArrayNodeOfFieldOfHArray2OfInteger*)NativeHandle);
		}
	}
}
