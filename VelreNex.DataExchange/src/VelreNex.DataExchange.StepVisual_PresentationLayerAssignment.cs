/*
 * Wraps a native StepVisual_PresentationLayerAssignment handle on top of OCMMgt_TShared. Each
 * pointer constructor takes the pointer returned by Module1.cwns(8), copies into it the eight
 * bytes that handle points at, passes it to Module1.cwnp, and stores it as the inherited
 * NativeHandle. The OCDummy constructor stores null instead. Each constructor sets a completion
 * flag as its last step, so an exception partway through runs base.Dispose(true) before it
 * propagates. GetHandle returns the stored pointer with its type restored.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public class OCStepVisual_PresentationLayerAssignment
       : OCMMgt_TShared
    {
        /// <summary>
        /// The wrapper stores a copy of the eight bytes at handle rather than handle itself, so the
        /// caller's storage is not kept. Whenever Module1.cwns returns a non-null pointer, handle
        /// must point at eight readable bytes. Ownership is set to true.
        /// </summary>
        public unsafe OCStepVisual_PresentationLayerAssignment(void* handle) : base(((OCDummy)null))
        {
            var __inCleanUp = false; try {
                {
                    var tmp1 = ((global::Handle_StepVisual_PresentationLayerAssignment*)global::Module1.cwns(((ulong)8)));
                    global::Handle_StepVisual_PresentationLayerAssignment* tmp2;
                    {
                        var __inCleanUp1 = false; try {
                            // If Module1.cwns returned null, tmp2 becomes null, handle is never
                            // read, and NativeHandle ends up null.
                            if (tmp1 != null) {
                                *((long*)tmp1) = *((long*)handle);
                                global::Module1.cwnp(((global::Handle_Standard_Transient*)tmp1));
                                tmp2 = tmp1;
                            } else {
                                tmp2 = ((global::Handle_StepVisual_PresentationLayerAssignment*)0);
                            }
                            // This flag is set only after the branch completes. If copying from
                            // handle or calling Module1.cwnp throws, the finally passes tmp1 and a
                            // pointer to Module1.avnj to Module1.___CxxCallUnwindDelDtor.
                            __inCleanUp1 = true;
                        } finally { if (!__inCleanUp1) {

                        global::Module1.___CxxCallUnwindDelDtor(((delegate* <void*, void>)(&global::Module1.avnj)), tmp1); } }
                    }
                    this.NativeHandle = ((void*)tmp2);
					this._isOwner = true;
					// Marks construction as finished. Any exception thrown before this line makes
					// the outer finally call base.Dispose(true).
					__inCleanUp = true;
                }
            } finally { if (!__inCleanUp) {
                    base.Dispose(true);
                } }
        }
        
        /// <summary>
        /// Follows the same steps as the one-argument constructor. The only difference is that
        /// _isOwner takes the caller's isOwner value.
        /// </summary>
        public unsafe OCStepVisual_PresentationLayerAssignment(void* handle,  [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy)null))
        {
            var __inCleanUp = false; try {
                {
                    var tmp1 = ((global::Handle_StepVisual_PresentationLayerAssignment*)global::Module1.cwns(((ulong)8)));
                    global::Handle_StepVisual_PresentationLayerAssignment* tmp2;
                    {
                        var __inCleanUp1 = false; try {
                            if (tmp1 != null) {
                                *((long*)tmp1) = *((long*)handle);
                                global::Module1.cwnp(((global::Handle_Standard_Transient*)tmp1));
                                tmp2 = tmp1;
                            } else {
                                tmp2 = ((global::Handle_StepVisual_PresentationLayerAssignment*)0);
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
        /// Passes the dummy to the base constructor and stores a null handle without assigning
        /// _isOwner. If that store throws, base.Dispose(true) runs.
        /// </summary>
        public unsafe OCStepVisual_PresentationLayerAssignment(OCDummy dummy) : base(dummy)
        {
            var __inCleanUp = false; try {
                this.NativeHandle = ((void*)((ulong)0));
				__inCleanUp = true;
            } finally { if (!__inCleanUp) {
                    base.Dispose(true);
                } }
        }
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_StepVisual_PresentationLayerAssignment* GetHandle()
		{
			var tmp = (global::Handle_StepVisual_PresentationLayerAssignment*)this.NativeHandle;
			return tmp;
		}
	
		
    }
}
