/*
 * Wraps a native StepVisual_PresentationLayerUsage handle on top of OCMMgt_TShared. The pointer
 * constructors copy the eight bytes at handle into the pointer returned by Module1.cwns(8), pass
 * that pointer to Module1.cwnp, and keep it as NativeHandle. The OCDummy constructor keeps null
 * instead. Nested try/finally blocks with flags set last ensure that a failure partway through
 * construction triggers unwinding: Module1.___CxxCallUnwindDelDtor runs for the inner step and
 * base.Dispose(true) for the whole constructor.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCStepVisual_PresentationLayerUsage
       : OCMMgt_TShared
    {
        /// <summary>
        /// Calls the base constructor with a null OCDummy and then sets NativeHandle itself.
        /// Ownership is always true here.
        /// </summary>
        public unsafe OCStepVisual_PresentationLayerUsage(void* handle) : base(((OCDummy)null))
        {
            var __inCleanUp = false; try {
                {
                    var tmp1 = ((global::Handle_StepVisual_PresentationLayerUsage*)global::Module1.cwns(((ulong)8)));
                    global::Handle_StepVisual_PresentationLayerUsage* tmp2;
                    {
                        var __inCleanUp1 = false; try {
                            // The non-null branch reads eight bytes through handle, so a null or
                            // too-short handle fails at this point. The null branch skips that
                            // read and leaves tmp2 null.
                            if (tmp1 != null) {
                                *((long*)tmp1) = *((long*)handle);
                                global::Module1.cwnp(((global::Handle_Standard_Transient*)tmp1));
                                tmp2 = tmp1;
                            } else {
                                tmp2 = ((global::Handle_StepVisual_PresentationLayerUsage*)0);
                            }
                            // Set only once the branch has finished. If it is not set, the finally
                            // hands tmp1 and Module1.avnj to Module1.___CxxCallUnwindDelDtor.
                            __inCleanUp1 = true;
                        } finally { if (!__inCleanUp1) {

                        global::Module1.___CxxCallUnwindDelDtor(((delegate* <void*, void>)(&global::Module1.avnj)), tmp1); } }
                    }
                    this.NativeHandle = ((void*)tmp2);
					this._isOwner = true;
					// Any exception before this point leaves the flag false, so the outer finally
					// runs base.Dispose(true) before the exception leaves the constructor.
					__inCleanUp = true;
                }
            } finally { if (!__inCleanUp) {
                    base.Dispose(true);
                } }
        }
        
        /// <summary>
        /// Identical to the one-argument constructor apart from taking _isOwner from isOwner.
        /// </summary>
        public unsafe OCStepVisual_PresentationLayerUsage(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy)null))
        {
            var __inCleanUp = false; try {
                {
                    var tmp1 = ((global::Handle_StepVisual_PresentationLayerUsage*)global::Module1.cwns(((ulong)8)));
                    global::Handle_StepVisual_PresentationLayerUsage* tmp2;
                    {
                        var __inCleanUp1 = false; try {
                            if (tmp1 != null) {
                                *((long*)tmp1) = *((long*)handle);
                                global::Module1.cwnp(((global::Handle_Standard_Transient*)tmp1));
                                tmp2 = tmp1;
                            } else {
                                tmp2 = ((global::Handle_StepVisual_PresentationLayerUsage*)0);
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
        /// Forwards the dummy to the base and stores a null handle. _isOwner is not assigned, so
        /// GetHandle on this object returns null.
        /// </summary>
        public unsafe OCStepVisual_PresentationLayerUsage(OCDummy dummy) : base(dummy)
        {
            var __inCleanUp = false; try {
                this.NativeHandle = ((void*)((ulong)0));
				__inCleanUp = true;
            } finally { if (!__inCleanUp) {
                    base.Dispose(true);
                } }
        }
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_StepVisual_PresentationLayerUsage* GetHandle()
		{
			var tmp = (global::Handle_StepVisual_PresentationLayerUsage*)this.NativeHandle;
			return tmp;
		}
	
		
    }
}
