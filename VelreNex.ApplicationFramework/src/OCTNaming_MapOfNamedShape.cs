using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
	/// <summary>
	/// Provides a 'handle' for TNaming_MapOfNamedShape wrapper.
	/// </summary>
	public unsafe class OCTNaming_MapOfNamedShape : OCTCollection_BasicMap
	{
		#region Constructors

		
		/// <summary>
		/// Stores the pointer as given, with no copy and no reference count, so the native map must
		/// outlive this wrapper.
		/// </summary>
		public unsafe OCTNaming_MapOfNamedShape(void* handle) : base((OCDummy)null)
		{
			try {
				NativeHandle = handle;
				// The wrapper owns the map and is responsible for releasing it.
				this._isOwner=true;
			}
			catch {
				Dispose(true);
				throw;
			}
		}
		
		
		/// <summary>
		/// With isOwner false, the native map is left for its real owner to free.
		/// </summary>
		public unsafe OCTNaming_MapOfNamedShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
		public unsafe OCTNaming_MapOfNamedShape(OCDummy dummy) : base(dummy)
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
		unsafe public TNaming_MapOfNamedShape* GetHandle()
		{
			TNaming_MapOfNamedShape* returnValue = (TNaming_MapOfNamedShape*)this.NativeHandle;
			
			return returnValue;
		}
	}
}
