/*
 * Wraps a native Handle_StepShape_DimensionalLocation and is the parent of
 * OCStepShape_AngularLocation. That class reaches this one only through the OCDummy constructor,
 * which clears NativeHandle. The pointer constructors instead copy the 8-byte handle value at the
 * caller's address into a new 8-byte block, pass it to BeginScope and store it. _isOwner is set to
 * true or taken from the caller, and GetHandle casts the stored block back.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCStepShape_DimensionalLocation : OCStepRepr_ShapeAspectRelationship
    {
        public unsafe OCStepShape_DimensionalLocation(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_DimensionalLocation* res;
                // One 8-byte block, matching the single long copied next.
                res = (global::Handle_StepShape_DimensionalLocation*) global::Module1.OperatorNew(8);
                try
                {
                    // If the block is null, neither the copy nor BeginScope happens, and
                    // NativeHandle is stored as null.
                    if (res != null)
                    {
                        *((long*) res) = *((long*) handle);
                        global::Module1.BeginScope((global::Handle_Standard_Transient*) res);
                    }
                }
                catch
                {
                    // Undoes only the allocation; the outer catch handles the base part.
                    global::Module1.OperatorDelete(res);
                    throw;
                }
                NativeHandle = res;
                this._isOwner = true ;
            }
            catch
            {
                // The base part is disposed before the exception leaves the constructor.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepShape_DimensionalLocation(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_DimensionalLocation* res;
                res = (global::Handle_StepShape_DimensionalLocation*) global::Module1.OperatorNew(8);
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

        public unsafe OCStepShape_DimensionalLocation(OCDummy dummy) : base(dummy)
        {
            try
            {
                // This is the path OCStepShape_AngularLocation takes, so that class's own
                // constructor sets the pointer right afterwards.
                NativeHandle = (void*) (0L);
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepShape_DimensionalLocation* GetHandle()
        {
            global::Handle_StepShape_DimensionalLocation* handle = (global::Handle_StepShape_DimensionalLocation*) this.NativeHandle;
            return handle;
        }
    }
}
