/*
 * Keeps a native array-node handle, null after the dummy constructor, and GetHandle returns it
 * cast to the typed handle pointer.
 */
using System;

namespace VelreNex
{
	/*CDL:VelreNex.OCPColStd_VArrayNodeOfFieldOfHArray1OfReal*/
	public class OCPColStd_VArrayNodeOfFieldOfHArray1OfReal : OCPStandard_ArrayNode
	{
		
		/*GENERATED*/
		public unsafe OCPColStd_VArrayNodeOfFieldOfHArray1OfReal(OCDummy dummy) : base(dummy)
		{
			bool success = false;
			// A throw before success is set reaches the finally with success false, which triggers
			// Dispose.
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
		public unsafe Handle_PColStd_VArrayNodeOfFieldOfHArray1OfReal* GetHandle()
		{
			return ((Handle_PColStd_VArrayNodeOfFieldOfHArray1OfReal*)NativeHandle);
		}
	}
}
