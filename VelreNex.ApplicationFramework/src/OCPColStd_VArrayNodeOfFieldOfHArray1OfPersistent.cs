/*
 * Wraps a native array-node handle; the dummy constructor sets NativeHandle to null, and GetHandle
 * returns it cast to the typed handle pointer.
 */
using System;

namespace VelreNex
{
	/*CDL:VelreNex.OCPColStd_VArrayNodeOfFieldOfHArray1OfPersistent*/
	public class OCPColStd_VArrayNodeOfFieldOfHArray1OfPersistent : OCPStandard_ArrayNode
	{
		
		/*GENERATED*/
		public unsafe OCPColStd_VArrayNodeOfFieldOfHArray1OfPersistent(OCDummy dummy) : base(dummy)
		{
			bool success = false;
			try 
			{
				NativeHandle = null;
				success = true;
			}
			finally 
			{
				// The success flag makes Dispose run only when an exception left the body
				// unfinished.
				if (!success) {
					Dispose();
				}
			}
		}
		
		/*GENERATED*/
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_PColStd_VArrayNodeOfFieldOfHArray1OfPersistent* GetHandle()
		{
			return ((Handle_PColStd_VArrayNodeOfFieldOfHArray1OfPersistent*)NativeHandle);
		}
	}
}
