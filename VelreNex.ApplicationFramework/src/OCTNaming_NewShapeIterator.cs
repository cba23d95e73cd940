using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	/// <summary>
	/// Provides a 'handle' for TNaming_NewShapeIterator wrapper.
	/// </summary>
	public unsafe partial class OCTNaming_NewShapeIterator : IDisposable
	{
		#region Constructors

		[EditorBrowsable(EditorBrowsableState.Never)]
		unsafe public void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Stores the iterator pointer without copying it and takes ownership, so cleanup releases
		/// it.
		/// </summary>
		public unsafe OCTNaming_NewShapeIterator(void* handle)
		{
			NativeHandle = handle;
			this._isOwner=true;
		}
		
		
		/// <summary>
		/// With isOwner false, the iterator is borrowed and must stay valid while this wrapper is
		/// used.
		/// </summary>
		public unsafe OCTNaming_NewShapeIterator(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			this._isOwner=isOwner;
		}
		
		
		/// <summary>
		/// Leaves _isOwner false and NativeHandle null, so there is nothing to release.
		/// </summary>
		public unsafe OCTNaming_NewShapeIterator(OCDummy dummy)
		{
			this.NativeHandle=null;
		}
		#endregion

		/// <summary>
		/// You normally shouldn't be using this function, unless you write platform dependent codes that takes what OCC object returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		unsafe public TNaming_NewShapeIterator* GetHandle()
		{
			TNaming_NewShapeIterator* returnValue = (TNaming_NewShapeIterator*)this.NativeHandle;
			
			return returnValue;
		}


		#region Dispose and finalizer

		/// <summary>
		/// Disposal and finalization share one cleanup path.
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
		~OCTNaming_NewShapeIterator()
		{
			// Runs only when Dispose was never called.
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
