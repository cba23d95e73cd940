/*
 * Wraps a native StepVisual_PresentationSet handle on top of OCMMgt_TShared. A pointer constructor
 * takes the pointer returned by Module1.cwns(8), writes into it the eight bytes found at handle,
 * passes it to Module1.cwnp, and saves it as NativeHandle. Only the OCDummy constructor saves null
 * without reading anything. Flags assigned as the last step of each try decide whether the finally
 * blocks unwind: Module1.___CxxCallUnwindDelDtor handles the inner step, and base.Dispose(true)
 * handles the constructor as a whole.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCStepVisual_PresentationSet
       : OCMMgt_TShared
    {
        /// <summary>
        /// Keeps its own copy of the handle value instead of the caller's pointer and marks this
        /// wrapper as owner.
        /// </summary>
        public unsafe OCStepVisual_PresentationSet(void* handle) : base(((OCDummy)null))
        {
            var __inCleanUp = false; try {
                {
                    var tmp1 = ((global::Handle_StepVisual_PresentationSet*)global::Module1.cwns(((ulong)8)));
                    global::Handle_StepVisual_PresentationSet* tmp2;
                    {
                        var __inCleanUp1 = false; try {
                            // When Module1.cwns gives null, NativeHandle becomes null and handle
                            // is never dereferenced. Otherwise handle must point at eight readable
                            // bytes.
                            if (tmp1 != null) {
                                *((long*)tmp1) = *((long*)handle);
                                global::Module1.cwnp(((global::Handle_Standard_Transient*)tmp1));
                                tmp2 = tmp1;
                            } else {
                                tmp2 = ((global::Handle_StepVisual_PresentationSet*)0);
                            }
                            // Reached only if the copy and the Module1.cwnp call succeed. If they
                            // fail, the finally passes tmp1 and Module1.avnj to
                            // Module1.___CxxCallUnwindDelDtor.
                            __inCleanUp1 = true;
                        } finally { if (!__inCleanUp1) {

                        global::Module1.___CxxCallUnwindDelDtor(((delegate* <void*, void>)(&global::Module1.avnj)), tmp1); } }
                    }
                    this.NativeHandle = ((void*)tmp2);
					this._isOwner = true;
					// Setting this last means an exception from any earlier step makes the finally
					// call base.Dispose(true).
					__inCleanUp = true;
                }
            } finally { if (!__inCleanUp) {
                    base.Dispose(true);
                } }
        }
        
        /// <summary>
        /// Same sequence as the one-argument constructor, with ownership taken from isOwner.
        /// </summary>
        public unsafe OCStepVisual_PresentationSet(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy)null))
        {
            var __inCleanUp = false; try {
                {
                    var tmp1 = ((global::Handle_StepVisual_PresentationSet*)global::Module1.cwns(((ulong)8)));
                    global::Handle_StepVisual_PresentationSet* tmp2;
                    {
                        var __inCleanUp1 = false; try {
                            if (tmp1 != null) {
                                *((long*)tmp1) = *((long*)handle);
                                global::Module1.cwnp(((global::Handle_Standard_Transient*)tmp1));
                                tmp2 = tmp1;
                            } else {
                                tmp2 = ((global::Handle_StepVisual_PresentationSet*)0);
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
        /// Passes the dummy to the base constructor and stores null. _isOwner is left unassigned
        /// here.
        /// </summary>
        public unsafe OCStepVisual_PresentationSet(OCDummy dummy) : base(dummy)
        {
            var __inCleanUp = false; try {
                this.NativeHandle = ((void*)((ulong)0));
				__inCleanUp = true;
            } finally { if (!__inCleanUp) {
                    base.Dispose(true);
                } }
        }
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_StepVisual_PresentationSet* GetHandle()
		{
			var tmp = (global::Handle_StepVisual_PresentationSet*)this.NativeHandle;
			return tmp;
		}
	
		
    }
}
