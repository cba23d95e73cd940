/*
 * Wraps a handle to a native sequence node of segments, deriving from OCTCollection_SeqNode with
 * the base first built from a dummy. Each handle constructor allocates 8 bytes through
 * Module1.OperatorNew, copies the 64-bit value stored at handle into them, and calls
 * Module1.BeginScope on the new block. It records that block, not the incoming pointer, in the
 * inherited NativeHandle. Failures unwind in two steps: the block is freed, then the base is
 * disposed.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public  class OCIntCurveSurface_SequenceNodeOfSequenceOfSeg : OCTCollection_SeqNode
	{
		public unsafe OCIntCurveSurface_SequenceNodeOfSequenceOfSeg(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				// The block is sized for the single long copied from handle, so handle must point
				// to at least 8 readable bytes.
				global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg* allocated = (global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg*)global::Module1.OperatorNew(8UL);
				bool copied = false;
				global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg* copy;
				global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg* nativeHandle;
				try
				{
					// A null block leaves handle unread and BeginScope uncalled; NativeHandle is
					// then null.
					if (allocated != (void*)0)
					{
						*(long*)allocated = *(long*)handle;
						global::Module1.BeginScope((global::Handle_Standard_Transient*)allocated);
						copy = allocated;
					}
					else
					{
						copy = (global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg*)0L;
					}
					nativeHandle = copy;
					copied = true;
				}
				finally
				{
					// copied becomes true only after the copy and BeginScope succeed, so an
					// exception before that frees the block here.
					if (!copied)
					{
						global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)allocated);
					}
				}
				NativeHandle = (void*)nativeHandle;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// An exception anywhere in construction disposes the dummy-built base before
				// propagating.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntCurveSurface_SequenceNodeOfSequenceOfSeg(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg* allocated = (global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg*)global::Module1.OperatorNew(8UL);
				bool copied = false;
				global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg* copy;
				global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg* nativeHandle;
				try
				{
					if (allocated != (void*)0)
					{
						*(long*)allocated = *(long*)handle;
						global::Module1.BeginScope((global::Handle_Standard_Transient*)allocated);
						copy = allocated;
					}
					else
					{
						copy = (global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg*)0L;
					}
					nativeHandle = copy;
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)allocated);
					}
				}
				NativeHandle = (void*)nativeHandle;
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
		/// Forwards the dummy to the base, allocates nothing and leaves NativeHandle null.
		/// </summary>
		public unsafe OCIntCurveSurface_SequenceNodeOfSequenceOfSeg(OCDummy dummy) : base(dummy)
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
		public unsafe global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg* GetHandle()
		{
			global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg* result = (global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfSeg*)NativeHandle;
			return result;
		}
	}
}
