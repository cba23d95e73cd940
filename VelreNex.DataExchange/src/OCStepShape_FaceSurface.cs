/*
 * Wraps a native Handle_StepShape_FaceSurface and sits between OCStepShape_Face and
 * OCStepShape_AdvancedFace. Each constructor first runs OCStepShape_Face's OCDummy constructor,
 * which only clears NativeHandle. A pointer constructor then copies the 8-byte handle value at the
 * given address into a new 8-byte block, passes it to BeginScope and stores it.
 * OCStepShape_AdvancedFace reaches this class only through the OCDummy constructor.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCStepShape_FaceSurface : OCStepShape_Face
    {
        public unsafe OCStepShape_FaceSurface(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_FaceSurface* res;
                // Sized for the one long copied from handle.
                res = (global::Handle_StepShape_FaceSurface*) global::Module1.OperatorNew(8);
                try
                {
                    // handle must point to a readable 8-byte value. A null block skips the copy
                    // and BeginScope.
                    if (res != null)
                    {
                        *((long*) res) = *((long*) handle);
                        global::Module1.BeginScope((global::Handle_Standard_Transient*) res);
                    }
                }
                catch
                {
                    // Cleans up the block alone; the base part is handled by the outer catch.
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

        public unsafe OCStepShape_FaceSurface(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_FaceSurface* res;
                res = (global::Handle_StepShape_FaceSurface*) global::Module1.OperatorNew(8);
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
                // Ownership follows the caller here, rather than being forced to true.
                this._isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepShape_FaceSurface(OCDummy dummy) : base(dummy)
        {
            try
            {
                // Cleared so that GetHandle returns null until a derived constructor sets the
                // pointer.
                NativeHandle = (void*) (0L);
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepShape_FaceSurface* GetHandle()
        {
            global::Handle_StepShape_FaceSurface* handle = (global::Handle_StepShape_FaceSurface*) this.NativeHandle;
            return handle;
        }
    }
}
