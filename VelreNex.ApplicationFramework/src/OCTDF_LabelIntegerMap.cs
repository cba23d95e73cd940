/*
 * Holds a native TDF_LabelIntegerMap pointer in the fields inherited from OCTCollection_BasicMap,
 * storing it as given and returning it retyped from GetHandle.
 */
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_LabelIntegerMap


    public class OCTDF_LabelIntegerMap : OCTCollection_BasicMap {
          public unsafe OCTDF_LabelIntegerMap( void* handle) : base((OCDummy)null) {
              this.NativeHandle = handle;
              this._isOwner = true;
          }
          /// <summary>
          /// Chains to the base with a null OCDummy, then writes the pointer and the caller's
          /// ownership choice.
          /// </summary>
          public unsafe OCTDF_LabelIntegerMap( void* handle, bool  isOwner) : base((OCDummy)null) {
              this.NativeHandle = handle;
              this._isOwner = isOwner;
          }
        /// <summary>
        /// Attaches nothing, so NativeHandle stays null.
        /// </summary>
        public unsafe OCTDF_LabelIntegerMap( OCDummy dummy ) : base(dummy) {
            // We are a dervied type, passed constructor of base class
            this.NativeHandle = null;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::TDF_LabelIntegerMap* GetHandle()
        {
            global::TDF_LabelIntegerMap* _a1;
            _a1 = ((global::TDF_LabelIntegerMap*)(this.NativeHandle));
            return _a1;
        }
    }
}
