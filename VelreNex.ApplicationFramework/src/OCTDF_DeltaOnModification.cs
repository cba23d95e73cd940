/*
 * Gives managed code a wrapper around a native TDF_DeltaOnModification handle, built on
 * OCTDF_AttributeDelta. Both pointer constructors copy the caller's 8-byte handle value into a
 * block they allocate, pass that block to NativeModule.BeginScope and keep it as NativeHandle. The
 * wrapper therefore works on its own copy rather than on the caller's memory, while the OCDummy
 * constructor leaves NativeHandle null. GetHandle returns whichever pointer was stored.
 */
using System.ComponentModel;

namespace VelreNex
{
	public class OCTDF_DeltaOnModification : OCTDF_AttributeDelta
	{
		public unsafe OCTDF_DeltaOnModification (void* handle) : base ((OCDummy)null)  
		{
			bool constructed = false;
			try {
				// The 8 bytes requested match the single long copied from handle below.
				Handle_TDF_DeltaOnModification* copy = (Handle_TDF_DeltaOnModification*)NativeModule.OperatorNew(8ul);
				if (copy != null) {
					bool copied = false;
					try {
						*(long*)copy = *(long*)handle;
						NativeModule.BeginScope((Handle_Standard_Transient*)copy);
						copied = true;
					} finally {
						// copied is set only after BeginScope returns, so if the copy or that call
						// throws, the new block is freed before the exception reaches the outer
						// finally.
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

		public unsafe OCTDF_DeltaOnModification (void* handle, bool isOwner) : base ((OCDummy)null)  
		{
			bool constructed = false;
			try {
				Handle_TDF_DeltaOnModification* copy = (Handle_TDF_DeltaOnModification*)NativeModule.OperatorNew(8ul);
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


		public unsafe OCTDF_DeltaOnModification (OCDummy dummy) : base (dummy)  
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
		public unsafe Handle_TDF_DeltaOnModification* GetHandle()
		{
			Handle_TDF_DeltaOnModification* pointer = (Handle_TDF_DeltaOnModification*)this.NativeHandle;
			return pointer;
		}
 
	}
}
