/*
 * Wraps a native byte array whose pointer sits directly in NativeHandle. Resize and Assign forward
 * that pointer to the matching native routines. Value and op_FunctionCall both call the native
 * Value entry, which returns a pointer to an element, and then dereference it once, so the caller
 * receives a byte copied out of native memory rather than a reference to it.
 */
namespace VelreNex {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

    public unsafe class OCPDataStd_FieldOfHArray1OfByte : OCDBC_BaseArray {
        /// <summary>
        /// Stores handle as is and marks the wrapper as owner.
        /// </summary>
        public OCPDataStd_FieldOfHArray1OfByte(void* handle)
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
        /// The caller decides ownership; pass false when another object owns the native array.
        /// </summary>
        public OCPDataStd_FieldOfHArray1OfByte(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// No native array is attached; NativeHandle stays null.
        /// </summary>
        public OCPDataStd_FieldOfHArray1OfByte(OCDummy dummy)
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
        /// Size is forwarded unchanged; this side does no bounds checking.
        /// </summary>
        public void Resize(int Size) {
            int _in_Size = Size;
            __Global.PDataStd_FieldOfHArray1OfByte_Resize((__Global.PDataStd_FieldOfHArray1OfByte*) NativeHandle, _in_Size);
        }
        /// <summary>
        /// A null Other throws NullReferenceException when its NativeHandle is read.
        /// </summary>
        public void Assign(OCPDataStd_FieldOfHArray1OfByte Other) {
            __Global.PDataStd_FieldOfHArray1OfByte* _in_Other = (__Global.PDataStd_FieldOfHArray1OfByte*) Other.NativeHandle;
            __Global.PDataStd_FieldOfHArray1OfByte_Assign((__Global.PDataStd_FieldOfHArray1OfByte*) NativeHandle, _in_Other);
        }
        /// <summary>
        /// Index goes unchanged to the native Value entry, and the byte at the returned pointer is
        /// copied out, so a later write through the array does not change the value already
        /// returned.
        /// </summary>
        public byte Value(int Index) {
            byte _ret;
            int _in_Index = Index;
            byte ___ret = *__Global.PDataStd_FieldOfHArray1OfByte_Value((__Global.PDataStd_FieldOfHArray1OfByte*) NativeHandle, _in_Index);
            byte __ret0 = ___ret;
            _ret = __ret0;
            return _ret;
        }
        /// <summary>
        /// SpecialName tags this as an operator-style method; it runs the same native lookup and
        /// dereference as Value and returns the same byte for the same Index.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public byte op_FunctionCall(int Index) {
            byte _ret;
            int _in_Index = Index;
            byte ___ret = *__Global.PDataStd_FieldOfHArray1OfByte_Value((__Global.PDataStd_FieldOfHArray1OfByte*) NativeHandle, _in_Index);
            byte __ret0 = ___ret;
            _ret = __ret0;
            return _ret;
        }

        /// <summary>
        /// Hidden from editor completion; returns NativeHandle cast to the byte-array type, which
        /// is the cast the other members perform inline.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public __Global.PDataStd_FieldOfHArray1OfByte* GetHandle() {
            __Global.PDataStd_FieldOfHArray1OfByte* __ret;
            __ret = (__Global.PDataStd_FieldOfHArray1OfByte*) NativeHandle;

            return __ret;
        }
    }
}
