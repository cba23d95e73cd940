/*
 * Holds a native IntCurveSurface_SequenceOfSeg pointer for .NET callers as a subclass of
 * OCTCollection_BaseSequence. The constructors build the base from a dummy, then put the pointer
 * directly into the inherited NativeHandle. GetHandle casts it back without any copy.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public  class OCIntCurveSurface_SequenceOfSeg : OCTCollection_BaseSequence
	{
		public unsafe OCIntCurveSurface_SequenceOfSeg(void* handle) : base((OCDummy)null)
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
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Same as the constructor above, with ownership taken from isOwner instead of fixed to
		/// true.
		/// </summary>
		public unsafe OCIntCurveSurface_SequenceOfSeg(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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

		/// <summary>
		/// Builds the base from the given dummy and leaves NativeHandle null, so GetHandle returns
		/// null.
		/// </summary>
		public unsafe OCIntCurveSurface_SequenceOfSeg(OCDummy dummy) : base(dummy)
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
		public unsafe global::IntCurveSurface_SequenceOfSeg* GetHandle()
		{
			global::IntCurveSurface_SequenceOfSeg* result = (global::IntCurveSurface_SequenceOfSeg*)NativeHandle;
			return result;
		}
	}
}
