// Copies between the native coordinate buffers of the geometry callbacks and managed arrays. A null
// buffer (a value the mesher did not ask for) gives a null array and takes nothing back.
internal partial class Module1
{
	internal static unsafe double[] FillDoubleArrayDim2(double* values)
	{
		return values == null ? null : new[] { values[0], values[1] };
	}

	internal static unsafe double[] FillDoubleArrayDim3(double* values)
	{
		return values == null ? null : new[] { values[0], values[1], values[2] };
	}

	internal static unsafe void FillRealArrayDim2(double[] array, double* values)
	{
		if (array == null || values == null) return;
		values[0] = array[0];
		values[1] = array[1];
	}

	internal static unsafe void FillRealArrayDim3(double[] array, double* values)
	{
		if (array == null || values == null) return;
		values[0] = array[0];
		values[1] = array[1];
		values[2] = array[2];
	}
}
