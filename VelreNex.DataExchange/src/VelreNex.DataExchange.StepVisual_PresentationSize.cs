/*
 * Wraps a native StepVisual_PresentationSize handle on top of OCMMgt_TShared. Each pointer
 * constructor copies the eight bytes at handle into the pointer returned by Module1.cwns(8),
 * passes that pointer to Module1.cwnp, and stores it as NativeHandle. The OCDummy constructor
 * stores null instead. Each try block sets its flag as its final step, so a partial failure
 * triggers the matching finally: Module1.___CxxCallUnwindDelDtor for the inner block and
 * base.Dispose(true) for the constructor.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCStepVisual_PresentationSize
       : OCMMgt_TShared
    {
        /// <summary>
        /// The base is built with a null OCDummy, then this constructor fills in NativeHandle and
        /// sets ownership to true.
        /// </summary>
        public unsafe OCStepVisual_PresentationSize(void* handle) : base(((OCDummy)null))
        {
            var __inCleanUp = false; try {
                {
                    var tmp1 = ((global::Handle_StepVisual_PresentationSize*)global::Module1.cwns(((ulong)8)));
                    global::Handle_StepVisual_PresentationSize* tmp2;
                    {
                        var __inCleanUp1 = false; try {
                            // Only the non-null branch reads through handle, so a null handle is
                            // read only when Module1.cwns returned a pointer. In the other branch
                            // tmp2 and NativeHandle are null.
                            if (tmp1 != null) {
                                *((long*)tmp1) = *((long*)handle);
                                global::Module1.cwnp(((global::Handle_Standard_Transient*)tmp1));
                                tmp2 = tmp1;
                            } else {
                                tmp2 = ((global::Handle_StepVisual_PresentationSize*)0);
                            }
                            // If this line is not reached, the finally passes tmp1 and
                            // Module1.avnj to Module1.___CxxCallUnwindDelDtor before the exception
                            // continues.
                            __inCleanUp1 = true;
                        } finally { if (!__inCleanUp1) {

                        global::Module1.___CxxCallUnwindDelDtor(((delegate* <void*, void>)(&global::Module1.avnj)), tmp1); } }
                    }
                    this.NativeHandle = ((void*)tmp2);
					this._isOwner = true;
					// Marks construction as complete. Any earlier exception instead leads the
					// outer finally to call base.Dispose(true).
					__inCleanUp = true;
                }
            } finally { if (!__inCleanUp) {
                    base.Dispose(true);
                } }
        }
        
        /// <summary>
        /// Mirrors the one-argument constructor, except that _isOwner comes from isOwner.
        /// </summary>
        public unsafe OCStepVisual_PresentationSize(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy)null))
        {
            var __inCleanUp = false; try {
                {
                    var tmp1 = ((global::Handle_StepVisual_PresentationSize*)global::Module1.cwns(((ulong)8)));
                    global::Handle_StepVisual_PresentationSize* tmp2;
                    {
                        var __inCleanUp1 = false; try {
                            if (tmp1 != null) {
                                *((long*)tmp1) = *((long*)handle);
                                global::Module1.cwnp(((global::Handle_Standard_Transient*)tmp1));
                                tmp2 = tmp1;
                            } else {
                                tmp2 = ((global::Handle_StepVisual_PresentationSize*)0);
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
        /// Hands the dummy to the base, stores a null handle, and leaves _isOwner unset.
        /// </summary>
        public unsafe OCStepVisual_PresentationSize(OCDummy dummy) : base(dummy)
        {
            var __inCleanUp = false; try {
                this.NativeHandle = ((void*)((ulong)0));
				__inCleanUp = true;
            } finally { if (!__inCleanUp) {
                    base.Dispose(true);
                } }
        }
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_StepVisual_PresentationSize* GetHandle()
		{
			var tmp = (global::Handle_StepVisual_PresentationSize*)this.NativeHandle;
			return tmp;
		}
	
		
    }
}
