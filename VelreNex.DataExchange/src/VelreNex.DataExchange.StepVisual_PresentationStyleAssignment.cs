/*
 * Wraps a native StepVisual_PresentationStyleAssignment handle on top of OCMMgt_TShared. The
 * pointer constructors copy the eight bytes that handle points at into the pointer returned by
 * Module1.cwns(8), pass that pointer to Module1.cwnp, and store it as NativeHandle. The OCDummy
 * constructor stores null. Inner and outer flags are set only after their steps succeed, so on an
 * exception Module1.___CxxCallUnwindDelDtor runs for the inner step and base.Dispose(true) for the
 * constructor, in that order as the exception passes outward.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCStepVisual_PresentationStyleAssignment
       : OCMMgt_TShared
    {
        /// <summary>
        /// Stores a fresh copy of the eight bytes at handle rather than the caller's pointer, and
        /// marks this wrapper as owner.
        /// </summary>
        public unsafe OCStepVisual_PresentationStyleAssignment(void* handle) : base(((OCDummy)null))
        {
            var __inCleanUp = false; try {
                {
                    var tmp1 = ((global::Handle_StepVisual_PresentationStyleAssignment*)global::Module1.cwns(((ulong)8)));
                    global::Handle_StepVisual_PresentationStyleAssignment* tmp2;
                    {
                        var __inCleanUp1 = false; try {
                            // If Module1.cwns returned null, the copy and the Module1.cwnp call
                            // are skipped and NativeHandle is set to null. Otherwise handle must
                            // point at eight readable bytes.
                            if (tmp1 != null) {
                                *((long*)tmp1) = *((long*)handle);
                                global::Module1.cwnp(((global::Handle_Standard_Transient*)tmp1));
                                tmp2 = tmp1;
                            } else {
                                tmp2 = ((global::Handle_StepVisual_PresentationStyleAssignment*)0);
                            }
                            // This flag stays false if the copy or Module1.cwnp throws, and then
                            // the finally passes tmp1 and Module1.avnj to
                            // Module1.___CxxCallUnwindDelDtor.
                            __inCleanUp1 = true;
                        } finally { if (!__inCleanUp1) {

                        global::Module1.___CxxCallUnwindDelDtor(((delegate* <void*, void>)(&global::Module1.avnj)), tmp1); } }
                    }
                    this.NativeHandle = ((void*)tmp2);
					this._isOwner = true;
					// Assigned last, so base.Dispose(true) runs in the finally only when an
					// earlier step has thrown.
					__inCleanUp = true;
                }
            } finally { if (!__inCleanUp) {
                    base.Dispose(true);
                } }
        }
        
        /// <summary>
        /// Same work as the one-argument constructor, with the caller's isOwner recorded instead of
        /// true.
        /// </summary>
        public unsafe OCStepVisual_PresentationStyleAssignment(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy)null))
        {
            var __inCleanUp = false; try {
                {
                    var tmp1 = ((global::Handle_StepVisual_PresentationStyleAssignment*)global::Module1.cwns(((ulong)8)));
                    global::Handle_StepVisual_PresentationStyleAssignment* tmp2;
                    {
                        var __inCleanUp1 = false; try {
                            if (tmp1 != null) {
                                *((long*)tmp1) = *((long*)handle);
                                global::Module1.cwnp(((global::Handle_Standard_Transient*)tmp1));
                                tmp2 = tmp1;
                            } else {
                                tmp2 = ((global::Handle_StepVisual_PresentationStyleAssignment*)0);
                            }
                            __inCleanUp1 = true;
                        } finally { if (!__inCleanUp1) {

                        global::Module1.___CxxCallUnwindDelDtor(((delegate* <void*, void>)(&global::Module1.avnj)), tmp1); } }
                    }
                    this.NativeHandle = ((void*)tmp2);
					this._isOwner = isOwner;
					__inCleanUp = true;
                }
            } finally { if (!__inCleanUp) {
                    base.Dispose(true);
                } }
        }
        
        /// <summary>
        /// Forwards the dummy to the base and stores a null handle without assigning _isOwner. If
        /// that store throws, base.Dispose(true) runs.
        /// </summary>
        public unsafe OCStepVisual_PresentationStyleAssignment(OCDummy dummy) : base(dummy)
        {
            var __inCleanUp = false; try {
                this.NativeHandle = ((void*)((ulong)0));
				__inCleanUp = true;
            } finally { if (!__inCleanUp) {
                    base.Dispose(true);
                } }
        }
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_StepVisual_PresentationStyleAssignment* GetHandle()
		{
			var tmp = (global::Handle_StepVisual_PresentationStyleAssignment*)this.NativeHandle;
			return tmp;
		}
	
		
    }
}
