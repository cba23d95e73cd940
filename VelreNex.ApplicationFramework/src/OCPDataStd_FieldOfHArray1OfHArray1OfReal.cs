/*
 * Wraps a native array of real-number arrays, holding its pointer directly in NativeHandle; Resize
 * and Assign cast that pointer and forward it to the matching native routines.
 */
namespace VelreNex {
using System.Runtime.InteropServices;
using System.ComponentModel;

    public unsafe class OCPDataStd_FieldOfHArray1OfHArray1OfReal : OCDBC_BaseArray {
        /// <summary>
        /// Takes handle as given and marks this wrapper as owner.
        /// </summary>
        public OCPDataStd_FieldOfHArray1OfHArray1OfReal(void* handle)
                    : base((OCDummy) null) {
            // Set to true only after the body completes; an exception before that point leads to
            // Dispose(true) in the finally block.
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
        /// The caller sets ownership; otherwise this matches the one-argument constructor.
        /// </summary>
        public OCPDataStd_FieldOfHArray1OfHArray1OfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// NativeHandle is null on this path, so Resize and Assign would hand a null pointer to
        /// native code.
        /// </summary>
        public OCPDataStd_FieldOfHArray1OfHArray1OfReal(OCDummy dummy)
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
        /// Forwards Size as given, with no validation in this wrapper.
        /// </summary>
        public void Resize(int Size) {
            int _in_Size = Size;
            __Global.PDataStd_FieldOfHArray1OfHArray1OfReal_Resize((__Global.PDataStd_FieldOfHArray1OfHArray1OfReal*) NativeHandle, _in_Size);
        }
        /// <summary>
        /// A null Other throws NullReferenceException when its handle is read; nothing is returned.
        /// </summary>
        public void Assign(OCPDataStd_FieldOfHArray1OfHArray1OfReal Other) {
            __Global.PDataStd_FieldOfHArray1OfHArray1OfReal* _in_Other = (__Global.PDataStd_FieldOfHArray1OfHArray1OfReal*) Other.NativeHandle;
            __Global.PDataStd_FieldOfHArray1OfHArray1OfReal_Assign((__Global.PDataStd_FieldOfHArray1OfHArray1OfReal*) NativeHandle, _in_Other);
        }

        /// <summary>
        /// Hidden from editor completion; casts NativeHandle to the native array type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public __Global.PDataStd_FieldOfHArray1OfHArray1OfReal* GetHandle() {
            __Global.PDataStd_FieldOfHArray1OfHArray1OfReal* __ret;
            __ret = (__Global.PDataStd_FieldOfHArray1OfHArray1OfReal*) NativeHandle;

            return __ret;
        }
    }
}
