/*
 * Wraps a native IntTools_SequenceOfRanges pointer in a class derived from
 * OCTCollection_BaseSequence. The handle constructors keep the given pointer as NativeHandle and
 * set _isOwner, and GetHandle casts it back. If a constructor throws before it completes, it calls
 * Dispose(true), which comes from the base.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace VelreNex
{
	public class OCIntTools_SequenceOfRanges : OCTCollection_BaseSequence
	{
		public unsafe OCIntTools_SequenceOfRanges(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				// flag is false only when an assignment above threw, and the partly built object
				// is then disposed.
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_SequenceOfRanges(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				NativeHandle = handle;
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
		/// Passes the dummy to the base and sets NativeHandle to null.
		/// </summary>
		public unsafe OCIntTools_SequenceOfRanges(OCDummy dummy)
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
		public unsafe IntTools_SequenceOfRanges* GetHandle()
		{
			IntTools_SequenceOfRanges* result = (IntTools_SequenceOfRanges*)NativeHandle;
			return result;
		}
	}
}
