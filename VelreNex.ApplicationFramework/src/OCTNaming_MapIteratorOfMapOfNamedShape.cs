using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
	/// <summary>
	/// Provides a 'handle' for TNaming_MapIteratorOfMapOfNamedShape wrapper.
	/// </summary>
	public unsafe class OCTNaming_MapIteratorOfMapOfNamedShape : OCTCollection_BasicMapIterator
	{
		#region Constructors

		
		/// <summary>
		/// Stores the iterator pointer as given, with no copy, so the native iterator must stay
		/// valid while wrapped.
		/// </summary>
		public unsafe OCTNaming_MapIteratorOfMapOfNamedShape(void* handle) : base((OCDummy)null)
		{
			try {
				NativeHandle = handle;
				// The wrapper owns the iterator and is responsible for releasing it.
				this._isOwner=true;
			}
			catch {
				Dispose(true);
				throw;
			}
		}
		
		
		/// <summary>
		/// With isOwner false, the wrapper never frees the iterator; its creator does.
		/// </summary>
		public unsafe OCTNaming_MapIteratorOfMapOfNamedShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try {
				NativeHandle = handle;
				this._isOwner=isOwner;
			}
			catch {
				Dispose(true);
				throw;
			}
		}
		
		
		/// <summary>
		/// Empty shell with no native object; NativeHandle is set later.
		/// </summary>
		public unsafe OCTNaming_MapIteratorOfMapOfNamedShape(OCDummy dummy) : base(dummy)
		{
			try {
				this.NativeHandle=null;
			}
			catch {
				Dispose(true);
				throw;
			}
		}
		#endregion

		/// <summary>
		/// You normally shouldn't be using this function, unless you write platform dependent codes that takes what OCC object returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		unsafe public TNaming_MapIteratorOfMapOfNamedShape* GetHandle()
		{
			TNaming_MapIteratorOfMapOfNamedShape* returnValue = (TNaming_MapIteratorOfMapOfNamedShape*)this.NativeHandle;
			
			return returnValue;
		}
	}
}
