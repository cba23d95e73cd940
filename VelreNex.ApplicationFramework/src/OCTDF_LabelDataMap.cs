/*
 * Wraps a native TDF_LabelDataMap pointer as an OCTCollection_BasicMap subclass. The pointer is
 * kept unchanged in the inherited NativeHandle and returned retyped by GetHandle.
 */
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_LabelDataMap


    public class OCTDF_LabelDataMap : OCTCollection_BasicMap {
          /// <summary>
          /// The base gets a null OCDummy; this constructor then stores the pointer and claims
          /// ownership.
          /// </summary>
          public unsafe OCTDF_LabelDataMap( void* handle) : base((OCDummy)null) {
              this.NativeHandle = handle;
              this._isOwner = true;
          }
          public unsafe OCTDF_LabelDataMap( void* handle, bool  isOwner) : base((OCDummy)null) {
              this.NativeHandle = handle;
              this._isOwner = isOwner;
          }
        public unsafe OCTDF_LabelDataMap( OCDummy dummy ) : base(dummy) {
            // We are a dervied type, passed constructor of base class
            this.NativeHandle = null;
        }
        /// <summary>
        /// No null check: an instance from the OCDummy constructor yields null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::TDF_LabelDataMap* GetHandle()
        {
            global::TDF_LabelDataMap* _a1;
            _a1 = ((global::TDF_LabelDataMap*)(this.NativeHandle));
            return _a1;
        }
    }
}
