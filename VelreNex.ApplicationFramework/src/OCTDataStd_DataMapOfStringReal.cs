/*
 * Wraps a native TDataStd_DataMapOfStringReal pointer as an OCTCollection_BasicMap; the
 * constructors store the given address directly and GetHandle returns it cast to the map type.
 */
using System.ComponentModel;

namespace VelreNex
{
	public class OCTDataStd_DataMapOfStringReal : OCTCollection_BasicMap
	{
		public unsafe OCTDataStd_DataMapOfStringReal (void* handle) : base ((OCDummy)null)  
		{
			bool constructed = false;
			try {
				// The single-argument form takes the pointer as is and marks the wrapper as its
				// owner.
				NativeHandle = handle;
				_isOwner = true;
				constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}

		public unsafe OCTDataStd_DataMapOfStringReal (void* handle, bool isOwner) : base ((OCDummy)null)  
		{
			bool constructed = false;
			try {
				NativeHandle = handle;
				_isOwner = isOwner;
				constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}


		public unsafe OCTDataStd_DataMapOfStringReal (OCDummy dummy) : base (dummy)  
		{
			bool constructed = false;
			try {
				// With no native map behind it, this instance returns null from GetHandle unless
				// NativeHandle is assigned later.
				NativeHandle = null;
				constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}
		///<summary>Provides access to pointer of native open cascade object</summary> 
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public unsafe TDataStd_DataMapOfStringReal* GetHandle()
		{
			TDataStd_DataMapOfStringReal* pointer = (TDataStd_DataMapOfStringReal*)this.NativeHandle;
			return pointer;
		}
 
	}
}
