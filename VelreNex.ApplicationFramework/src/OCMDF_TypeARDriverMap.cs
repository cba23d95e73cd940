/*
 * Wraps a native AR driver map and keeps its pointer directly in NativeHandle, with no
 * intermediate slot. Assign, ReSize and Clear each cast that pointer through GetHandle and pass it
 * to the matching native call. Assign also wraps the pointer returned by the native call in a
 * wrapper without ownership. The AR driver table's GetDrivers returns this type, building it with
 * isOwner false.
 */
namespace VelreNex {
using System.Runtime.InteropServices;
using System.ComponentModel;

    public unsafe class OCMDF_TypeARDriverMap : OCTCollection_BasicMap {
        /// <summary>
        /// Takes handle as is and marks this wrapper as its owner.
        /// </summary>
        public OCMDF_TypeARDriverMap(void* handle)
                    : base((OCDummy) null) {
            bool _dispose = false;
            try {
                {NativeHandle = handle;
                _isOwner = true;
                }            
            _dispose = true;
            }
            finally{
            if (!_dispose)
                    Dispose(true);
            }        
        }
        /// <summary>
        /// The caller chooses ownership; the table's GetDrivers uses this form with false.
        /// </summary>
        public OCMDF_TypeARDriverMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
                    : base((OCDummy) null) {
            bool _dispose = false;
            try {
                {NativeHandle = handle;
                _isOwner = isOwner;
                }            
            _dispose = true;
            }
            finally{
            if (!_dispose)
                    Dispose(true);
            }        
        }
        /// <summary>
        /// Leaves NativeHandle null, so the methods below would pass a null pointer to native code.
        /// </summary>
        public OCMDF_TypeARDriverMap(OCDummy dummy)
                    : base(dummy) {
            bool _dispose = false;

            try {
                {NativeHandle = (void*) 0;
                }            
            _dispose = true;
            }
            finally{
            if (!_dispose)
                    Dispose(true);
            }        
        }
        /// <summary>
        /// Other.NativeHandle is read directly, so a null Other throws NullReferenceException; the
        /// result wraps the native assign's return value with isOwner false.
        /// </summary>
        public OCMDF_TypeARDriverMap Assign(OCMDF_TypeARDriverMap Other) {
            OCMDF_TypeARDriverMap __ret = default(OCMDF_TypeARDriverMap);
            OCMDF_TypeARDriverMap _ret;
            __Global.MDF_TypeARDriverMap* _in_Other = (__Global.MDF_TypeARDriverMap*) Other.NativeHandle;
            __Global.MDF_TypeARDriverMap* ___ret = __Global.MDF_TypeARDriverMap_Assign(GetHandle(), _in_Other);
            __ret = new OCMDF_TypeARDriverMap((void*) ___ret, false);
            OCMDF_TypeARDriverMap __ret0 = __ret;
            _ret = __ret0;
            return _ret;
        }
        /// <summary>
        /// NbBuckets is forwarded unchanged to the native map, with no range check on this side.
        /// </summary>
        public void ReSize(int NbBuckets) {
            int _in_NbBuckets = NbBuckets;
            __Global.MDF_TypeARDriverMap_ReSize(GetHandle(), _in_NbBuckets);
        }
        public void Clear() {
            __Global.MDF_TypeARDriverMap_Clear(GetHandle());
        }

        /// <summary>
        /// Hidden from editor completion; only casts NativeHandle to the native map type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public __Global.MDF_TypeARDriverMap* GetHandle() {
            __Global.MDF_TypeARDriverMap* __ret;
            __ret = (__Global.MDF_TypeARDriverMap*) NativeHandle;

            return __ret;
        }
    }
}
