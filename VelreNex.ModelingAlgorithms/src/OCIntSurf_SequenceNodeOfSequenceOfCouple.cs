/*
 * Wraps a native handle object as a sequence node derived from OCTCollection_SeqNode. Each handle
 * constructor copies the 64-bit value at the given handle into a fresh block from Module1.bzye and
 * passes that block to Module1.bzyc. NativeHandle keeps that block, not the pointer that was
 * passed in. GetHandle returns it typed as Handle_IntSurf_SequenceNodeOfSequenceOfCouple*.
 * try/finally guards hand the block to Module1.akeo, or call Dispose(true), when a step throws.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace VelreNex
{

	public class OCIntSurf_SequenceNodeOfSequenceOfCouple : OCTCollection_SeqNode
	{
		public unsafe OCIntSurf_SequenceNodeOfSequenceOfCouple(void* handle)
			: base((OCDummy)null)
		{
			// This is the outer guard. If anything throws before flag is set, the finally calls
			// Dispose(true) on the partly built node.
			bool flag = false;
			try
			{
				Handle_IntSurf_SequenceNodeOfSequenceOfCouple* value = (Handle_IntSurf_SequenceNodeOfSequenceOfCouple*)Module1.bzye(8uL);
				bool flag2 = false;
				Handle_IntSurf_SequenceNodeOfSequenceOfCouple* result;
				Handle_IntSurf_SequenceNodeOfSequenceOfCouple* result2;
				try
				{
					// A null result from bzye leaves NativeHandle null and skips reading handle. A
					// non-null result needs handle to point to 8 readable bytes: if those bytes
					// hold the long Y, the new block holds Y.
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
					// flag2 is false only if the copy or bzyc threw. The bzye block is then passed
					// to Module1.akeo, and the exception moves on to the outer finally.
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
		/// Follows the same steps as the one-argument constructor, but _isOwner comes from the
		/// caller.
		/// </summary>
		public unsafe OCIntSurf_SequenceNodeOfSequenceOfCouple(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_IntSurf_SequenceNodeOfSequenceOfCouple* value = (Handle_IntSurf_SequenceNodeOfSequenceOfCouple*)Module1.bzye(8uL);
				bool flag2 = false;
				Handle_IntSurf_SequenceNodeOfSequenceOfCouple* result;
				Handle_IntSurf_SequenceNodeOfSequenceOfCouple* result2;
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
		/// Passes the dummy to the base and sets NativeHandle to null without calling bzye.
		/// </summary>
		public unsafe OCIntSurf_SequenceNodeOfSequenceOfCouple(OCDummy dummy)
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
		public unsafe Handle_IntSurf_SequenceNodeOfSequenceOfCouple* GetHandle()
		{
			Handle_IntSurf_SequenceNodeOfSequenceOfCouple* result = (Handle_IntSurf_SequenceNodeOfSequenceOfCouple*)NativeHandle;
			return result;
		}
	}
}
