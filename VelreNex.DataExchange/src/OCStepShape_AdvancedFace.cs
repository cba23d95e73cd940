/*
 * Builds a managed wrapper for a native Handle_StepShape_AdvancedFace. The handle value the caller
 * points to is copied into a freshly requested 8-byte block, which becomes NativeHandle. The base
 * OCStepShape_FaceSurface is entered through its OCDummy constructor, which only zeroes the
 * pointer, so the allocation is left to this class. GetHandle reinterprets the stored block as the
 * native handle type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCStepShape_AdvancedFace : OCStepShape_FaceSurface
    {
        public unsafe OCStepShape_AdvancedFace(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_AdvancedFace* res;
                // Sized for the single long copied from handle.
                res = (global::Handle_StepShape_AdvancedFace*) global::Module1.OperatorNew(8);
                try
                {
                    // With a null block, nothing is copied and BeginScope is not called. The
                    // wrapper then keeps a null NativeHandle but still has its ownership flag set.
                    if (res != null)
                    {
                        *((long*) res) = *((long*) handle);
                        global::Module1.BeginScope((global::Handle_Standard_Transient*) res);
                    }
                }
                catch
                {
                    // The inner catch undoes only the allocation. The outer catch then cleans up
                    // the base part.
                    global::Module1.OperatorDelete(res);
                    throw;
                }
                NativeHandle = res;
                this._isOwner = true ;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepShape_AdvancedFace(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_AdvancedFace* res;
                res = (global::Handle_StepShape_AdvancedFace*) global::Module1.OperatorNew(8);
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

        public unsafe OCStepShape_AdvancedFace(OCDummy dummy) : base(dummy)
        {
            try
            {
                // Leaves no handle, so GetHandle returns null for this wrapper.
                NativeHandle = (void*) (0L);
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepShape_AdvancedFace* GetHandle()
        {
            global::Handle_StepShape_AdvancedFace* handle = (global::Handle_StepShape_AdvancedFace*) this.NativeHandle;
            return handle;
        }
    }
}
