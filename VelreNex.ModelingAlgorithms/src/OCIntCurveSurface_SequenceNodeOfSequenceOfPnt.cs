/*
 * Wraps a handle to a native sequence node holding points, as a subclass of OCTCollection_SeqNode
 * whose base is built from a dummy. The handle constructors read one 64-bit value from handle and
 * write it into an 8-byte block from Module1.OperatorNew. They pass that block to
 * Module1.BeginScope and store it in NativeHandle, so the caller's pointer itself is not kept. Two
 * finally blocks handle failures: the inner frees the block, and the outer disposes the base.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public  class OCIntCurveSurface_SequenceNodeOfSequenceOfPnt : OCTCollection_SeqNode
	{
		public unsafe OCIntCurveSurface_SequenceNodeOfSequenceOfPnt(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				// 8 bytes matches the one long read from handle and written into this block.
				global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfPnt* allocated = (global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfPnt*)global::Module1.OperatorNew(8UL);
				bool copied = false;
				global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfPnt* copy;
				global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfPnt* nativeHandle;
				try
				{
					// When OperatorNew returns null, handle is never dereferenced and the wrapper
					// stores null.
					if (allocated != (void*)0)
					{
						*(long*)allocated = *(long*)handle;
						global::Module1.BeginScope((global::Handle_Standard_Transient*)allocated);
						copy = allocated;
					}
					else
					{
						copy = (global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfPnt*)0L;
					}
					nativeHandle = copy;
					copied = true;
				}
				finally
				{
					// Only an exception between allocation and copied = true reaches this branch.
					// It frees the block through OperatorDelete so it does not leak.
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
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Identical allocation and copy path; only the ownership flag differs, taken from isOwner.
		/// </summary>
		public unsafe OCIntCurveSurface_SequenceNodeOfSequenceOfPnt(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfPnt* allocated = (global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfPnt*)global::Module1.OperatorNew(8UL);
				bool copied = false;
				global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfPnt* copy;
				global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfPnt* nativeHandle;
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
						copy = (global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfPnt*)0L;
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

		public unsafe OCIntCurveSurface_SequenceNodeOfSequenceOfPnt(OCDummy dummy) : base(dummy)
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

		/// <summary>
		/// Returns the wrapper's own 8-byte block, or null when allocation failed or the dummy
		/// constructor was used.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfPnt* GetHandle()
		{
			global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfPnt* result = (global::Handle_IntCurveSurface_SequenceNodeOfSequenceOfPnt*)NativeHandle;
			return result;
		}
	}
}
