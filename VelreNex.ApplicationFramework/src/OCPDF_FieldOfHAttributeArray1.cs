/*
 * Wraps a native array of attribute entries and keeps its pointer directly in NativeHandle; Resize
 * and Assign cast that pointer and forward it to the matching native routines.
 */
namespace VelreNex {
using System.Runtime.InteropServices;
using System.ComponentModel;

    public unsafe class OCPDF_FieldOfHAttributeArray1 : OCDBC_BaseArray {
        /// <summary>
        /// Takes handle directly and marks this wrapper as its owner.
        /// </summary>
        public OCPDF_FieldOfHAttributeArray1(void* handle)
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
        /// Same as the one-argument form, except the caller supplies the ownership flag.
        /// </summary>
        public OCPDF_FieldOfHAttributeArray1(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// NativeHandle is left null, so Resize or Assign would pass a null pointer to native code.
        /// </summary>
        public OCPDF_FieldOfHAttributeArray1(OCDummy dummy)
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
        /// Size is forwarded unchanged to the native resize, with no bounds check here.
        /// </summary>
        public void Resize(int Size) {
            int _in_Size = Size;
            __Global.PDF_FieldOfHAttributeArray1_Resize((__Global.PDF_FieldOfHAttributeArray1*) NativeHandle, _in_Size);
        }
        /// <summary>
        /// Reads Other.NativeHandle directly, so a null Other throws NullReferenceException; unlike
        /// the sequence and map wrappers, nothing is returned.
        /// </summary>
        public void Assign(OCPDF_FieldOfHAttributeArray1 Other) {
            __Global.PDF_FieldOfHAttributeArray1* _in_Other = (__Global.PDF_FieldOfHAttributeArray1*) Other.NativeHandle;
            __Global.PDF_FieldOfHAttributeArray1_Assign((__Global.PDF_FieldOfHAttributeArray1*) NativeHandle, _in_Other);
        }

        /// <summary>
        /// Hidden from editor completion; the same cast that Resize and Assign do inline.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public __Global.PDF_FieldOfHAttributeArray1* GetHandle() {
            __Global.PDF_FieldOfHAttributeArray1* __ret;
            __ret = (__Global.PDF_FieldOfHAttributeArray1*) NativeHandle;

            return __ret;
        }
    }
}
