/*
 * Holds a native TDataStd_Comment handle for managed code, derived from OCTDF_Attribute. A pointer
 * constructor reads the 8-byte handle at the given address, writes it into a block from
 * NativeModule.OperatorNew, hands that block to NativeModule.BeginScope and stores it as
 * NativeHandle. Construction failures trigger base.Dispose(true) before the exception leaves the
 * constructor.
 */
using System.ComponentModel;

namespace VelreNex
{
	public class OCTDataStd_Comment : OCTDF_Attribute
	{
		public unsafe OCTDataStd_Comment (void* handle) : base ((OCDummy)null)  
		{
			bool constructed = false;
			try {
				Handle_TDataStd_Comment* copy = (Handle_TDataStd_Comment*)NativeModule.OperatorNew(8ul);
				if (copy != null) {
					bool copied = false;
					try {
						*(long*)copy = *(long*)handle;
						NativeModule.BeginScope((Handle_Standard_Transient*)copy);
						copied = true;
					} finally {
						// Frees the block only when the copy or BeginScope threw; on success the
						// block is kept as NativeHandle.
						if (!copied) {
							NativeModule.OperatorDelete(copy);
						}
					}
				}
				NativeHandle = (void*)copy;
				_isOwner = true;
				constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}

		public unsafe OCTDataStd_Comment (void* handle, bool isOwner) : base ((OCDummy)null)  
		{
			bool constructed = false;
			try {
				Handle_TDataStd_Comment* copy = (Handle_TDataStd_Comment*)NativeModule.OperatorNew(8ul);
				if (copy != null) {
					bool copied = false;
					try {
						*(long*)copy = *(long*)handle;
						NativeModule.BeginScope((Handle_Standard_Transient*)copy);
						copied = true;
					} finally {
						if (!copied) {
							NativeModule.OperatorDelete(copy);
						}
					}
				}
				NativeHandle = (void*)copy;
				_isOwner = isOwner;
				constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}


		public unsafe OCTDataStd_Comment (OCDummy dummy) : base (dummy)  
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
		public unsafe Handle_TDataStd_Comment* GetHandle()
		{
			// The result is the wrapper's own copy of the handle, not the pointer given to the
			// constructor, and is null for an instance built from OCDummy.
			Handle_TDataStd_Comment* pointer = (Handle_TDataStd_Comment*)this.NativeHandle;
			return pointer;
		}
 
	}
}
