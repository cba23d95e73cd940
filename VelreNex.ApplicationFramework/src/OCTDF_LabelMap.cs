/*
 * Wraps a native TDF_LabelMap pointer as a subclass of OCTCollection_BasicMap, using the inherited
 * NativeHandle and _isOwner fields.
 */
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_LabelMap


    public class OCTDF_LabelMap : OCTCollection_BasicMap {
          /// <summary>
          /// Stores the raw pointer without copying and marks this wrapper as owner.
          /// </summary>
          public unsafe OCTDF_LabelMap( void* handle) : base((OCDummy)null) {
              this.NativeHandle = handle;
              this._isOwner = true;
          }
          public unsafe OCTDF_LabelMap( void* handle, bool  isOwner) : base((OCDummy)null) {
              this.NativeHandle = handle;
              this._isOwner = isOwner;
          }
        public unsafe OCTDF_LabelMap( OCDummy dummy ) : base(dummy) {
            // We are a dervied type, passed constructor of base class
            this.NativeHandle = null;
        }
        /// <summary>
        /// Casts the inherited pointer to TDF_LabelMap; null for instances built by the OCDummy
        /// constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::TDF_LabelMap* GetHandle()
        {
            global::TDF_LabelMap* _a1;
            _a1 = ((global::TDF_LabelMap*)(this.NativeHandle));
            return _a1;
        }
    }
}
