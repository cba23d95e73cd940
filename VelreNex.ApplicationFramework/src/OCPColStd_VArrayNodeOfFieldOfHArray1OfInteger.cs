/*
 * Holds a native array-node handle that is null after the dummy constructor; GetHandle returns the
 * same pointer cast to its typed form.
 */
using System;

namespace VelreNex
{
	/*CDL:VelreNex.OCPColStd_VArrayNodeOfFieldOfHArray1OfInteger*/
	public class OCPColStd_VArrayNodeOfFieldOfHArray1OfInteger : OCPStandard_ArrayNode
	{
		
		/*GENERATED*/
		public unsafe OCPColStd_VArrayNodeOfFieldOfHArray1OfInteger(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_PColStd_VArrayNodeOfFieldOfHArray1OfInteger* GetHandle()
		{
			// Returns null while NativeHandle is still null, as it is right after the dummy
			// constructor.
			return ((Handle_PColStd_VArrayNodeOfFieldOfHArray1OfInteger*)NativeHandle);
		}
	}
}
