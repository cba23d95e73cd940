/*
 * Wraps a pointer to an unmanaged list iterator. The constructors store the given pointer
 * unchanged in NativeHandle, and GetHandle returns it typed. Dispose(bool) and both CleanUpOn
 * helpers all route to __OCCleanUp__.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
	///<summary>
	///Implements an Iterator ( Forward direction or backward direction) on a List
    /// of Transient objects.
	///</summary>
	public partial class OCAIS_ListIteratorOfListOfInteractive : IDisposable
	{
		/// <summary>
		/// A pointer to the underlying unmanaged instance
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		#region Internal Members

		/// <summary>
		/// Set by the two pointer constructors; the OCDummy constructor never assigns it, so there
		/// it keeps the default false.
		/// </summary>
		protected bool _isOwner;
		#endregion
		#region Constructors

		public unsafe OCAIS_ListIteratorOfListOfInteractive(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCAIS_ListIteratorOfListOfInteractive(void* handle,
			[MarshalAs(UnmanagedType.U1)] Boolean isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCAIS_ListIteratorOfListOfInteractive(OCDummy dummy)
		{
			// GetHandle on an instance built this way returns null.
			NativeHandle = null;
		}
		#endregion
		#region Static Methods

		#endregion
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::AIS_ListIteratorOfListOfInteractive* GetHandle()
		{
			var ret = (global::AIS_ListIteratorOfListOfInteractive*)NativeHandle;
			return ret;
		}
		void CleanUpOnDestroy()
		{
			__OCCleanUp__();
		}
		void CleanUpOnFinalize()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches call __OCCleanUp__, so disposing and non-disposing calls do identical
			// work.
			if (disposing == true)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Called after cleanup has run, so the runtime does not also finalize an object that
			// is already cleaned up.
			GC.SuppressFinalize(this);
		}
	}
}
