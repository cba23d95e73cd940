using System;

namespace VelreNex
{
	/*TEMPLATE:OCPColStd_HArray1OfReal*/
	public class OCPColStd_HArray1OfReal : OCStandard_Persistent
	{
		
		/*GENERATED*/
		public unsafe OCPColStd_HArray1OfReal(OCDummy dummy) : base(dummy)
		{
			// If the try block throws, the finally block disposes the partly built wrapper.
			bool success = false;
			try 
			{
				// The wrapper starts with no native object; NativeHandle must be set before Value
				// or the field accessor is called.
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
		public unsafe double Value(int Index)
		{
			// Bounds checking of Index is left to the native call; this wrapper passes it through
			// unchanged.
			double result;
			
			/* manual handle of input arguments */
			int cs_Index = Index;
			
			/* end manual handle of input arguments */
			/* Get the pointer to the object on which the method will be called++ */
			Handle_PColStd_HArray1OfReal* cs_This = GetHandle();
			
			/* Get the pointer to the object on which the method will be called-- */
			result = Module1.aznw((*(Int64*)cs_This), cs_Index);
			
			return result;
		}
		
		/*GENERATED*/
		public unsafe OCPColStd_FieldOfHArray1OfReal _CSFDB_GetPColStd_HArray1OfRealData()
		{
			// The handle is dereferenced once to reach the native object's address.
			Handle_PColStd_HArray1OfReal* cs_This = GetHandle();
			// The field begins 32 bytes into the native object, the same offset as the
			// one-dimensional persistent array.
			PColStd_FieldOfHArray1OfReal* cs_Data = (PColStd_FieldOfHArray1OfReal*)((*(Int64*)cs_This) + 32);
			// The false flag is passed so the result is created as a view into the array.
			return new OCPColStd_FieldOfHArray1OfReal((void*)cs_Data, false);
		}
		
		/*GENERATED*/
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_PColStd_HArray1OfReal* GetHandle()
		{
			return ((Handle_PColStd_HArray1OfReal*)NativeHandle);
		}
	}
}
