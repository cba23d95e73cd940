/*
 * Wraps a native Handle_StepShape_TopologicalRepresentationItem on top of
 * OCStepRepr_RepresentationItem and is the root of the face wrappers. OCStepShape_Face, and
 * through it OCStepShape_FaceSurface and OCStepShape_AdvancedFace, reach this class only through
 * its OCDummy constructor, which clears NativeHandle. The pointer constructors copy the 8-byte
 * handle value at the caller's address into a new 8-byte block, pass it to BeginScope and store it
 * as NativeHandle.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCStepShape_TopologicalRepresentationItem : OCStepRepr_RepresentationItem
    {
        public unsafe OCStepShape_TopologicalRepresentationItem(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_TopologicalRepresentationItem* res;
                // The block size matches the single long written into it.
                res = (global::Handle_StepShape_TopologicalRepresentationItem*) global::Module1.OperatorNew(8);
                try
                {
                    // If the block is null, neither the copy nor BeginScope runs, and NativeHandle
                    // ends up null.
                    if (res != null)
                    {
                        *((long*) res) = *((long*) handle);
                        global::Module1.BeginScope((global::Handle_Standard_Transient*) res);
                    }
                }
                catch
                {
                    // Released before rethrowing, so a failing copy or BeginScope does not leave
                    // the block allocated.
                    global::Module1.OperatorDelete(res);
                    throw;
                }
                NativeHandle = res;
                this._isOwner = true ;
            }
            catch
            {
                // Disposes the base part and rethrows the same exception.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepShape_TopologicalRepresentationItem(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_TopologicalRepresentationItem* res;
                res = (global::Handle_StepShape_TopologicalRepresentationItem*) global::Module1.OperatorNew(8);
                try
                {
                    if (res != null)
                    {
                        *((long*) res) = *((long*) handle);
                        global::Module1.BeginScope((global::Handle_Standard_Transient*) res);
                    }
                }
                catch
                {
                    global::Module1.OperatorDelete(res);
                    throw;
                }
                NativeHandle = res;
                this._isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepShape_TopologicalRepresentationItem(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = (void*) (0L);
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepShape_TopologicalRepresentationItem* GetHandle()
        {
            // There is no null check, so a wrapper built through OCDummy, or one whose block came
            // back null, yields null.
            global::Handle_StepShape_TopologicalRepresentationItem* handle = (global::Handle_StepShape_TopologicalRepresentationItem*) this.NativeHandle;
            return handle;
        }
    }
}
