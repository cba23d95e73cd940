using System;

namespace VelreNex
{
	/*TEMPLATE:OCPColStd_HArray2OfReal*/
	public class OCPColStd_HArray2OfReal : OCStandard_Persistent
	{
		
		/*GENERATED*/
		public unsafe OCPColStd_HArray2OfReal(OCDummy dummy) : base(dummy)
		{
			// The finally block disposes the wrapper if construction throws before success is set.
			bool success = false;
			try 
			{
				// No native object is attached; callers set NativeHandle before Value or the field
				// accessor.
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
		public unsafe double Value(int Row, int Col)
		{
			// Row and Col pass unchanged to the native call, which governs their valid ranges.
			double result;
			
			/* manual handle of input arguments */
			int cs_Row = Row;
			int cs_Col = Col;
			
			/* end manual handle of input arguments */
			/* Get the pointer to the object on which the method will be called++ */
			Handle_PColStd_HArray2OfReal* cs_This = GetHandle();
			
			/* Get the pointer to the object on which the method will be called-- */
			result = Module1.azoe((*(Int64*)cs_This), cs_Row, cs_Col);
			
			return result;
		}
		
		/*GENERATED*/
		public unsafe OCPColStd_FieldOfHArray2OfReal _CSFDB_GetPColStd_HArray2OfRealData()
		{
			// The handle is dereferenced to reach the native object.
			Handle_PColStd_HArray2OfReal* cs_This = GetHandle();
			// The data field lies 40 bytes past the object start, like the other two-dimensional
			// arrays.
			PColStd_FieldOfHArray2OfReal* cs_Data = (PColStd_FieldOfHArray2OfReal*)((*(Int64*)cs_This) + 40);
			// The false flag is passed so the wrapper is created as a view into the array.
			return new OCPColStd_FieldOfHArray2OfReal((void*)cs_Data, false);
		}
		
		/*GENERATED*/
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_PColStd_HArray2OfReal* GetHandle()
		{
			return ((Handle_PColStd_HArray2OfReal*)NativeHandle);
		}
	}
}
