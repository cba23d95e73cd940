/*
 * Typed view over an OCPStandard_ArrayNode. Its only constructor takes the dummy path and leaves
 * NativeHandle null. GetHandle reinterprets whatever NativeHandle holds later as a
 * Handle_PShort_VArrayNodeOfFieldOfHArray1OfShortReal pointer.
 */
namespace VelreNex {
    using System.ComponentModel;
    
    
    public class OCPShort_VArrayNodeOfFieldOfHArray1OfShortReal : OCPStandard_ArrayNode {
        public unsafe OCPShort_VArrayNodeOfFieldOfHArray1OfShortReal(OCDummy dummy) : 
                base(dummy) {
            // If the assignment throws, this stays false and the finally block disposes the base
            // part.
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
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PShort_VArrayNodeOfFieldOfHArray1OfShortReal* GetHandle() {
            Handle_PShort_VArrayNodeOfFieldOfHArray1OfShortReal* _return = ((Handle_PShort_VArrayNodeOfFieldOfHArray1OfShortReal*)(this.NativeHandle));
            return _return;
        }
    }
}
