/*
 * Wraps a native TDF_DataMapIteratorOfAttributeDataMap pointer on top of
 * OCTCollection_BasicMapIterator. The pointer and ownership flag live in inherited fields, and
 * GetHandle returns the pointer retyped.
 */
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_DataMapIteratorOfAttributeDataMap


    public class OCTDF_DataMapIteratorOfAttributeDataMap : OCTCollection_BasicMapIterator {
          /// <summary>
          /// Chains to the base with a null OCDummy, then fills NativeHandle and _isOwner here,
          /// taking ownership of the raw pointer as given.
          /// </summary>
          public unsafe OCTDF_DataMapIteratorOfAttributeDataMap( void* handle) : base((OCDummy)null) {
              this.NativeHandle = handle;
              this._isOwner = true;
          }
          public unsafe OCTDF_DataMapIteratorOfAttributeDataMap( void* handle, bool  isOwner) : base((OCDummy)null) {
              this.NativeHandle = handle;
              this._isOwner = isOwner;
          }
        public unsafe OCTDF_DataMapIteratorOfAttributeDataMap( OCDummy dummy ) : base(dummy) {
            // We are a dervied type, passed constructor of base class
            this.NativeHandle = null;
        }
        /// <summary>
        /// Casts the inherited NativeHandle to the native iterator type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::TDF_DataMapIteratorOfAttributeDataMap* GetHandle()
        {
            global::TDF_DataMapIteratorOfAttributeDataMap* _a1;
            _a1 = ((global::TDF_DataMapIteratorOfAttributeDataMap*)(this.NativeHandle));
            return _a1;
        }
    }
}
