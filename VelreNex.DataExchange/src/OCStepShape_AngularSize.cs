/*
 * Wraps a native Handle_StepShape_AngularSize for managed code. Pointer constructors copy the
 * 8-byte handle value at the given address into a new 8-byte block, pass it to BeginScope and keep
 * it as NativeHandle, while the OCDummy constructor keeps null. The base
 * OCStepShape_DimensionalSize is entered through its OCDummy constructor, so it merely clears the
 * pointer that this class then fills.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCStepShape_AngularSize : OCStepShape_DimensionalSize
    {
        public unsafe OCStepShape_AngularSize(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_AngularSize* res;
                // Eight bytes give room for exactly the one long copied from handle.
                res = (global::Handle_StepShape_AngularSize*) global::Module1.OperatorNew(8);
                try
                {
                    // handle must point to readable memory. A null block skips the copy and
                    // BeginScope, leaving NativeHandle null.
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
                this._isOwner = true ;
            }
            catch
            {
                // Runs whether the allocation, the copy or BeginScope failed, then rethrows the
                // original exception.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepShape_AngularSize(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_AngularSize* res;
                res = (global::Handle_StepShape_AngularSize*) global::Module1.OperatorNew(8);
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
                // Only this constructor lets the caller decide ownership; the one-argument one
                // forces true.
                this._isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepShape_AngularSize(OCDummy dummy) : base(dummy)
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
        public unsafe global::Handle_StepShape_AngularSize* GetHandle()
        {
            // The cast is unchecked, so it returns null for a wrapper built through OCDummy.
            global::Handle_StepShape_AngularSize* handle = (global::Handle_StepShape_AngularSize*) this.NativeHandle;
            return handle;
        }
    }
}
