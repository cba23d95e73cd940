/*
 * Wraps a native IntTools_SequenceOfRoots pointer in a class derived from
 * OCTCollection_BaseSequence. Each handle constructor stores the pointer it is given directly in
 * NativeHandle along with an ownership flag, and GetHandle returns that pointer retyped. Any
 * constructor that throws before finishing calls Dispose(true) from the base.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace VelreNex
{

	public class OCIntTools_SequenceOfRoots : OCTCollection_BaseSequence
	{
		public unsafe OCIntTools_SequenceOfRoots(void* handle)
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
				// flag remains false only if an assignment threw, in which case the object is
				// disposed before the exception leaves.
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_SequenceOfRoots(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
		/// Hands the dummy to the base and leaves NativeHandle null.
		/// </summary>
		public unsafe OCIntTools_SequenceOfRoots(OCDummy dummy)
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
		public unsafe IntTools_SequenceOfRoots* GetHandle()
		{
			IntTools_SequenceOfRoots* result = (IntTools_SequenceOfRoots*)NativeHandle;
			return result;
		}
	}
}
