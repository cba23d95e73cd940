/*
 * Wraps a native TDataStd_DataMapIteratorOfDataMapOfStringHArray1OfInteger pointer as an
 * OCTCollection_BasicMapIterator. Each constructor stores the given address directly in
 * NativeHandle without copying. It sets _isOwner to true or to the caller's value, and the OCDummy
 * form leaves it unassigned.
 */
using System.ComponentModel;

namespace VelreNex
{
	public class OCTDataStd_DataMapIteratorOfDataMapOfStringHArray1OfInteger : OCTCollection_BasicMapIterator
	{
		public unsafe OCTDataStd_DataMapIteratorOfDataMapOfStringHArray1OfInteger (void* handle) : base ((OCDummy)null)  
		{
			bool constructed = false;
			try {
				NativeHandle = handle;
				_isOwner = true;
				constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}

		public unsafe OCTDataStd_DataMapIteratorOfDataMapOfStringHArray1OfInteger (void* handle, bool isOwner) : base ((OCDummy)null)  
		{
			bool constructed = false;
			try {
				NativeHandle = handle;
				// Whether the wrapper counts as owner of the native iterator is the caller's
				// choice here.
				_isOwner = isOwner;
				constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}


		public unsafe OCTDataStd_DataMapIteratorOfDataMapOfStringHArray1OfInteger (OCDummy dummy) : base (dummy)  
		{
			bool constructed = false;
			try {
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
		public unsafe TDataStd_DataMapIteratorOfDataMapOfStringHArray1OfInteger* GetHandle()
		{
			// Returns the very address passed to the constructor, or null for an instance built
			// from OCDummy.
			TDataStd_DataMapIteratorOfDataMapOfStringHArray1OfInteger* pointer = (TDataStd_DataMapIteratorOfDataMapOfStringHArray1OfInteger*)this.NativeHandle;
			return pointer;
		}
 
	}
}
