/*
 * Wraps a native Handle_StepShape_AngularLocation. A constructor given a pointer copies the 8-byte
 * handle it points to into a new block from Module1.OperatorNew, passes that block to BeginScope
 * and stores it as NativeHandle. The OCDummy constructor stores null instead. The parent
 * OCStepShape_DimensionalLocation is always built through its OCDummy constructor, so it only
 * clears the pointer before this class sets it.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCStepShape_AngularLocation : OCStepShape_DimensionalLocation
    {
        public unsafe OCStepShape_AngularLocation(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_AngularLocation* res;
                // The size 8 matches the one long written into the block.
                res = (global::Handle_StepShape_AngularLocation*) global::Module1.OperatorNew(8);
                try
                {
                    if (res != null)
                    {
                        *((long*) res) = *((long*) handle);
                        // Called only after the copy, so it sees the completed handle value.
                        global::Module1.BeginScope((global::Handle_Standard_Transient*) res);
                    }
                }
                catch
                {
                    // Frees the block from OperatorNew before the exception reaches the outer
                    // catch, so a failed copy or BeginScope does not leave it allocated.
                    global::Module1.OperatorDelete(res);
                    throw;
                }
                NativeHandle = res;
                this._isOwner = true ;
            }
            catch
            {
                // Disposes the base part, then rethrows the same exception.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepShape_AngularLocation(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_AngularLocation* res;
                res = (global::Handle_StepShape_AngularLocation*) global::Module1.OperatorNew(8);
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

        public unsafe OCStepShape_AngularLocation(OCDummy dummy) : base(dummy)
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
        public unsafe global::Handle_StepShape_AngularLocation* GetHandle()
        {
            global::Handle_StepShape_AngularLocation* handle = (global::Handle_StepShape_AngularLocation*) this.NativeHandle;
            return handle;
        }
    }
}
