/*
 * Wraps a native array-node handle: the dummy constructor leaves NativeHandle null, and GetHandle
 * casts that pointer to the typed handle.
 */
using System;

namespace VelreNex
{
	/*CDL:VelreNex.OCPColStd_VArrayNodeOfFieldOfHArray1OfExtendedString*/
	public class OCPColStd_VArrayNodeOfFieldOfHArray1OfExtendedString : OCPStandard_ArrayNode
	{
		
		/*GENERATED*/
		public unsafe OCPColStd_VArrayNodeOfFieldOfHArray1OfExtendedString(OCDummy dummy) : base(dummy)
		{
			bool success = false;
			try 
			{
				NativeHandle = null;
				success = true;
			}
			finally 
			{
				// Dispose runs only if the try body threw before success was set.
				if (!success) {
					Dispose();
				}
			}
		}
		
		/*GENERATED*/
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_PColStd_VArrayNodeOfFieldOfHArray1OfExtendedString* GetHandle()
		{
			return ((Handle_PColStd_VArrayNodeOfFieldOfHArray1OfExtendedString*)NativeHandle);
		}
	}
}
