using System;

namespace VelreNex
{
	/*TEMPLATE:OCPColStd_HArray2OfInteger*/
	public class OCPColStd_HArray2OfInteger : OCStandard_Persistent
	{
		
		/*GENERATED*/
		public unsafe OCPColStd_HArray2OfInteger(OCDummy dummy) : base(dummy)
		{
			// The finally block disposes the wrapper when construction fails before success is
			// set.
			bool success = false;
			try 
			{
				// No native object is attached yet; NativeHandle must be assigned before any
				// member is used.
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
		public unsafe int Value(int Row, int Col)
		{
			// Row and column go to the native call unchanged, so index range rules are those of
			// the native array.
			int result;
			
			/* manual handle of input arguments */
			int cs_Row = Row;
			int cs_Col = Col;
			
			/* end manual handle of input arguments */
			/* Get the pointer to the object on which the method will be called++ */
			Handle_PColStd_HArray2OfInteger* cs_This = GetHandle();
			
			/* Get the pointer to the object on which the method will be called-- */
			result = Module1.aznz((*(Int64*)cs_This), cs_Row, cs_Col);
			
			return result;
		}
		
		/*GENERATED*/
		public unsafe OCPColStd_FieldOfHArray2OfInteger _CSFDB_GetPColStd_HArray2OfIntegerData()
		{
			// The handle holds the native object's address, which is read before the offset is
			// added.
			Handle_PColStd_HArray2OfInteger* cs_This = GetHandle();
			// Two-dimensional arrays keep their field at 40 bytes, 8 more than the one-dimensional
			// ones at 32.
			PColStd_FieldOfHArray2OfInteger* cs_Data = (PColStd_FieldOfHArray2OfInteger*)((*(Int64*)cs_This) + 40);
			// The false flag is passed so the wrapper is created as a view into the array.
			return new OCPColStd_FieldOfHArray2OfInteger((void*)cs_Data, false);
		}
		
		/*GENERATED*/
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_PColStd_HArray2OfInteger* GetHandle()
		{
			return ((Handle_PColStd_HArray2OfInteger*)NativeHandle);
		}
	}
}
