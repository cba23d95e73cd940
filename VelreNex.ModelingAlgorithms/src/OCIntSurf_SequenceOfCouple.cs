/*
 * Wraps a native IntSurf_SequenceOfCouple pointer in a class derived from
 * OCTCollection_BaseSequence. Unlike the node wrappers, the handle constructors store the given
 * pointer itself in NativeHandle and set _isOwner. GetHandle returns that pointer retyped. Each
 * constructor calls Dispose(true) if it fails before finishing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace VelreNex
{

	public class OCIntSurf_SequenceOfCouple : OCTCollection_BaseSequence
	{
		public unsafe OCIntSurf_SequenceOfCouple(void* handle)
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
				// flag stays false only if an assignment above threw, and the half-built object is
				// then disposed.
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		public unsafe OCIntSurf_SequenceOfCouple(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
		/// Forwards the dummy to the base and sets NativeHandle to null.
		/// </summary>
		public unsafe OCIntSurf_SequenceOfCouple(OCDummy dummy)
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
		public unsafe IntSurf_SequenceOfCouple* GetHandle()
		{
			IntSurf_SequenceOfCouple* result = (IntSurf_SequenceOfCouple*)NativeHandle;
			return result;
		}
	}
}
