/*
 * Wraps a native handle object as a sequence node derived from OCTCollection_SeqNode. Each handle
 * constructor reads one 64-bit value from the given handle and writes it into a block from
 * Module1.bzye. It passes that block to Module1.bzyc and keeps the block in NativeHandle.
 * GetHandle returns that block typed as Handle_IntSurf_SequenceNodeOfSequenceOfPathPoint*. If a
 * step throws, the nested finally blocks pass the block to Module1.akeo or call Dispose(true).
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace VelreNex
{

	public class OCIntSurf_SequenceNodeOfSequenceOfPathPoint : OCTCollection_SeqNode
	{
		public unsafe OCIntSurf_SequenceNodeOfSequenceOfPathPoint(void* handle)
			: base((OCDummy)null)
		{
			// flag marks a finished constructor. If an exception escapes first, the finally calls
			// Dispose(true).
			bool flag = false;
			try
			{
				Handle_IntSurf_SequenceNodeOfSequenceOfPathPoint* value = (Handle_IntSurf_SequenceNodeOfSequenceOfPathPoint*)Module1.bzye(8uL);
				bool flag2 = false;
				Handle_IntSurf_SequenceNodeOfSequenceOfPathPoint* result;
				Handle_IntSurf_SequenceNodeOfSequenceOfPathPoint* result2;
				try
				{
					// A null result from bzye means handle is not read and NativeHandle is set to
					// null. A non-null result requires handle to point to 8 readable bytes: if
					// they hold the long W, the new block holds W.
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
					// flag2 is still false only when the copy or bzyc threw. The bzye block then
					// goes to Module1.akeo before the exception reaches the outer finally.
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
		/// Same sequence of steps as the one-argument constructor, with _isOwner taken from the
		/// caller.
		/// </summary>
		public unsafe OCIntSurf_SequenceNodeOfSequenceOfPathPoint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_IntSurf_SequenceNodeOfSequenceOfPathPoint* value = (Handle_IntSurf_SequenceNodeOfSequenceOfPathPoint*)Module1.bzye(8uL);
				bool flag2 = false;
				Handle_IntSurf_SequenceNodeOfSequenceOfPathPoint* result;
				Handle_IntSurf_SequenceNodeOfSequenceOfPathPoint* result2;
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
		/// Hands the dummy to the base and leaves NativeHandle null without calling bzye.
		/// </summary>
		public unsafe OCIntSurf_SequenceNodeOfSequenceOfPathPoint(OCDummy dummy)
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
		public unsafe Handle_IntSurf_SequenceNodeOfSequenceOfPathPoint* GetHandle()
		{
			Handle_IntSurf_SequenceNodeOfSequenceOfPathPoint* result = (Handle_IntSurf_SequenceNodeOfSequenceOfPathPoint*)NativeHandle;
			return result;
		}
	}
}
