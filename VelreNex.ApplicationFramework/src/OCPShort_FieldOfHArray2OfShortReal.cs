/*
 * Gives managed code access to a native object through a stored pointer. Every call casts
 * NativeHandle to PShort_FieldOfHArray2OfShortReal* and hands it to Module1 along with the
 * caller's arguments. The constructors decide whether the handle is owned; _isOwner stays true
 * unless the two-argument form passes false. Reads go through Module1.azpd, which returns a float
 * pointer that is dereferenced on this side.
 */
namespace VelreNex {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    public class OCPShort_FieldOfHArray2OfShortReal : OCDBC_BaseArray {
        
        /// <summary>
        /// Without an explicit flag the wrapper claims ownership: _isOwner becomes true.
        /// </summary>
        public unsafe OCPShort_FieldOfHArray2OfShortReal(void* handle) : 
                base(((OCDummy)(null))) {
            // Set last in the try block. An exception during the assignments leaves it false, and
            // the finally block then calls base.Dispose(true) so the base object is not left half
            // built.
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = true;
                constructed = true;
            }
            finally {
                if ((constructed == false)) {
                    base.Dispose(true);
                }
            }
        }
        
        public unsafe OCPShort_FieldOfHArray2OfShortReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
                base(((OCDummy)(null))) {
            bool constructed = false;
            try {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally {
                if ((constructed == false)) {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// The dummy path stores a null handle. Resize, Assign and Value need a real one assigned
        /// before use.
        /// </summary>
        public unsafe OCPShort_FieldOfHArray2OfShortReal(OCDummy dummy) : 
                base(dummy) {
            bool constructed = false;
            try {
                this.NativeHandle = null;
                constructed = true;
            }
            finally {
                if ((constructed == false)) {
                    base.Dispose(true);
                }
            }
        }
        
        public unsafe void Resize(int Size) {
            int _Size_2 = Size;
            Module1.azpa(((PShort_FieldOfHArray2OfShortReal*)(this.NativeHandle)), _Size_2);
        }
        
        public unsafe void Assign(OCPShort_FieldOfHArray2OfShortReal Other) {
            // Other must not be null, because its NativeHandle is read without a check. This
            // object's pointer is passed to Module1.azpb first, Other's second.
            PShort_FieldOfHArray2OfShortReal* _Other_2 = ((PShort_FieldOfHArray2OfShortReal*)(Other.NativeHandle));
            Module1.azpb(((PShort_FieldOfHArray2OfShortReal*)(this.NativeHandle)), _Other_2);
        }
        
        public unsafe float Value(int Index) {
            int _Index_2 = Index;
            float _return;
            // The float is copied out by the dereference, so later native changes do not alter
            // what was returned.
            _return = *Module1.azpd(((PShort_FieldOfHArray2OfShortReal*)(this.NativeHandle)), _Index_2);
            return _return;
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public unsafe float op_FunctionCall(int Index) {
            int _Index_2 = Index;
            float _return;
            _return = *Module1.azpd(((PShort_FieldOfHArray2OfShortReal*)(this.NativeHandle)), _Index_2);
            return _return;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PShort_FieldOfHArray2OfShortReal* GetHandle() {
            // Returns the stored pointer retyped; ownership still follows _isOwner.
            PShort_FieldOfHArray2OfShortReal* _return = ((PShort_FieldOfHArray2OfShortReal*)(this.NativeHandle));
            return _return;
        }
    }
}
