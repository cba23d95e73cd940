/*
 * Wraps a native handle object as a sequence node derived from OCTCollection_SeqNode. The handle
 * constructors get a new block from Module1.bzye, write the first long read from the given handle
 * into it, and pass it to Module1.bzyc. That new block, not the incoming pointer, becomes
 * NativeHandle, and GetHandle returns it as Handle_IntSurf_SequenceNodeOfSequenceOfInteriorPoint*.
 * Inner and outer try/finally blocks release the partial state if any step throws.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace VelreNex
{

	public class OCIntSurf_SequenceNodeOfSequenceOfInteriorPoint : OCTCollection_SeqNode
	{
		public unsafe OCIntSurf_SequenceNodeOfSequenceOfInteriorPoint(void* handle)
			: base((OCDummy)null)
		{
			// flag turns true only after NativeHandle and _isOwner are assigned. An exception
			// earlier makes the finally call Dispose(true).
			bool flag = false;
			try
			{
				Handle_IntSurf_SequenceNodeOfSequenceOfInteriorPoint* value = (Handle_IntSurf_SequenceNodeOfSequenceOfInteriorPoint*)Module1.bzye(8uL);
				bool flag2 = false;
				Handle_IntSurf_SequenceNodeOfSequenceOfInteriorPoint* result;
				Handle_IntSurf_SequenceNodeOfSequenceOfInteriorPoint* result2;
				try
				{
					// If bzye returns null, nothing is read from handle and NativeHandle becomes
					// null. Otherwise handle must reference at least 8 readable bytes: a first
					// long of Z there becomes Z in the new block.
					if (value != null)
					{
						*(long*)value = *(long*)handle;
						Module1.bzyc((Handle_Standard_Transient*)value);
						result = value;
					}
					else
					{
						result = null;
					}
					result2 = result;
					flag2 = true;
				}
				finally
				{
					// Reached with flag2 false only when copying or bzyc threw. The block from
					// bzye is then given to Module1.akeo before the outer finally runs.
					if (!flag2)
					{
						Module1.akeo(value);
					}
				}
				NativeHandle = result2;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Identical to the one-argument constructor except that _isOwner takes the caller's value.
		/// </summary>
		public unsafe OCIntSurf_SequenceNodeOfSequenceOfInteriorPoint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_IntSurf_SequenceNodeOfSequenceOfInteriorPoint* value = (Handle_IntSurf_SequenceNodeOfSequenceOfInteriorPoint*)Module1.bzye(8uL);
				bool flag2 = false;
				Handle_IntSurf_SequenceNodeOfSequenceOfInteriorPoint* result;
				Handle_IntSurf_SequenceNodeOfSequenceOfInteriorPoint* result2;
				try
				{
					if (value != null)
					{
						*(long*)value = *(long*)handle;
						Module1.bzyc((Handle_Standard_Transient*)value);
						result = value;
					}
					else
					{
						result = null;
					}
					result2 = result;
					flag2 = true;
				}
				finally
				{
					if (!flag2)
					{
						Module1.akeo(value);
					}
				}
				NativeHandle = result2;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// The dummy goes to the base, and NativeHandle is left null with no bzye call.
		/// </summary>
		public unsafe OCIntSurf_SequenceNodeOfSequenceOfInteriorPoint(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				NativeHandle = ((IntPtr)0).ToPointer();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_IntSurf_SequenceNodeOfSequenceOfInteriorPoint* GetHandle()
		{
			Handle_IntSurf_SequenceNodeOfSequenceOfInteriorPoint* result = (Handle_IntSurf_SequenceNodeOfSequenceOfInteriorPoint*)NativeHandle;
			return result;
		}
	}
}
