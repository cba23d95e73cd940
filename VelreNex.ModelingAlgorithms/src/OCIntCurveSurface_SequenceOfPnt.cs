/*
 * Wraps a native IntCurveSurface_SequenceOfPnt by pointer, deriving from
 * OCTCollection_BaseSequence. The base is constructed from a dummy and the given pointer is stored
 * unchanged in the inherited NativeHandle. GetHandle returns it cast to the native type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public  class OCIntCurveSurface_SequenceOfPnt : OCTCollection_BaseSequence
	{
		/// <summary>
		/// Stores handle as is, without copying, and marks the wrapper as owner.
		/// </summary>
		public unsafe OCIntCurveSurface_SequenceOfPnt(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// Disposes the base if assigning the fields threw, so the exception leaves no
				// half-built base behind.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntCurveSurface_SequenceOfPnt(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntCurveSurface_SequenceOfPnt(OCDummy dummy) : base(dummy)
		{
			bool constructed = false;
			try
			{
				NativeHandle = null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::IntCurveSurface_SequenceOfPnt* GetHandle()
		{
			global::IntCurveSurface_SequenceOfPnt* result = (global::IntCurveSurface_SequenceOfPnt*)NativeHandle;
			return result;
		}
	}
}
