/*
 * Wraps a native TDF_DataMapIteratorOfLabelDataMap pointer by deriving from
 * OCTCollection_BasicMapIterator, whose inherited NativeHandle and _isOwner hold the pointer and
 * its ownership.
 */
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_DataMapIteratorOfLabelDataMap


    public class OCTDF_DataMapIteratorOfLabelDataMap : OCTCollection_BasicMapIterator {
          public unsafe OCTDF_DataMapIteratorOfLabelDataMap( void* handle) : base((OCDummy)null) {
              this.NativeHandle = handle;
              this._isOwner = true;
          }
          /// <summary>
          /// The base is built with a null OCDummy; the pointer and the caller's ownership choice
          /// are then written into the inherited fields without copying.
          /// </summary>
          public unsafe OCTDF_DataMapIteratorOfLabelDataMap( void* handle, bool  isOwner) : base((OCDummy)null) {
              this.NativeHandle = handle;
              this._isOwner = isOwner;
          }
        public unsafe OCTDF_DataMapIteratorOfLabelDataMap( OCDummy dummy ) : base(dummy) {
            // We are a dervied type, passed constructor of base class
            this.NativeHandle = null;
        }
        /// <summary>
        /// Retypes the inherited pointer; null when the OCDummy constructor was used.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::TDF_DataMapIteratorOfLabelDataMap* GetHandle()
        {
            global::TDF_DataMapIteratorOfLabelDataMap* _a1;
            _a1 = ((global::TDF_DataMapIteratorOfLabelDataMap*)(this.NativeHandle));
            return _a1;
        }
    }
}
