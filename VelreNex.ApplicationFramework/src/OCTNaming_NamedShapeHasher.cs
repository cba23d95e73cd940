using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	/// <summary>
	/// Provides a 'handle' for TNaming_NamedShapeHasher wrapper.
	/// </summary>
	public unsafe partial class OCTNaming_NamedShapeHasher : IDisposable
	{
		#region Constructors

		[EditorBrowsable(EditorBrowsableState.Never)]
		unsafe public void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Stores the raw pointer without copying it and takes ownership, so cleanup releases it.
		/// </summary>
		public unsafe OCTNaming_NamedShapeHasher(void* handle)
		{
			NativeHandle = handle;
			this._isOwner=true;
		}
		
		
		/// <summary>
		/// With isOwner false, the pointer is borrowed and the native object must outlive the
		/// wrapper.
		/// </summary>
		public unsafe OCTNaming_NamedShapeHasher(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			this._isOwner=isOwner;
		}
		
		
		/// <summary>
		/// Leaves _isOwner false and NativeHandle null, so there is nothing to release.
		/// </summary>
		public unsafe OCTNaming_NamedShapeHasher(OCDummy dummy)
		{
			this.NativeHandle=null;
		}
		#endregion

		/// <summary>
		/// You normally shouldn't be using this function, unless you write platform dependent codes that takes what OCC object returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		unsafe public TNaming_NamedShapeHasher* GetHandle()
		{
			TNaming_NamedShapeHasher* returnValue = (TNaming_NamedShapeHasher*)this.NativeHandle;
			
			return returnValue;
		}


		#region Dispose and finalizer

		/// <summary>
		/// Disposal and finalization share one cleanup path, so the release logic lives in one
		/// place.
		/// </summary>
		private void ReleaseOnDispose()
		{
			__OCCleanUp__();
		}

		private void ReleaseOnFinalize()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// Releases the native instance when the wrapper is collected without having been disposed.
		/// </summary>
		~OCTNaming_NamedShapeHasher()
		{
			// Runs only when Dispose was never called, since Dispose suppresses finalization.
			Dispose(false);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources, <c>false</c> to release only unmanaged resources.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				ReleaseOnDispose();
			}
			else {
				ReleaseOnFinalize();
			}
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Stops the finalizer from releasing the native object a second time.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
