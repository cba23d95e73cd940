/*
 * Wraps a native Handle_StepShape_AdvancedBrepShapeRepresentation. It copies the 8-byte handle
 * value at the caller's pointer into a new 8-byte block and keeps that block in the inherited
 * NativeHandle. Each pointer constructor first runs the base class's OCDummy constructor and then
 * sets NativeHandle itself. GetHandle returns the block cast to its native type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCStepShape_AdvancedBrepShapeRepresentation : OCStepShape_ShapeRepresentation
    {
        public unsafe OCStepShape_AdvancedBrepShapeRepresentation(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_AdvancedBrepShapeRepresentation* res;
                // Eight bytes, exactly the one long copied in below.
                res = (global::Handle_StepShape_AdvancedBrepShapeRepresentation*) global::Module1.OperatorNew(8);
                try
                {
                    // handle must point to a readable 8-byte value. If the block is null, the copy
                    // and BeginScope are skipped and NativeHandle ends up null.
                    if (res != null)
                    {
                        *((long*) res) = *((long*) handle);
                        global::Module1.BeginScope((global::Handle_Standard_Transient*) res);
                    }
                }
                catch
                {
                    // Releases the block when the copy or BeginScope throws, then rethrows to the
                    // outer catch.
                    global::Module1.OperatorDelete(res);
                    throw;
                }
                NativeHandle = res;
                this._isOwner = true ;
            }
            catch
            {
                // Disposes the base part before rethrowing, so the caller still receives the
                // original exception.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepShape_AdvancedBrepShapeRepresentation(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_AdvancedBrepShapeRepresentation* res;
                res = (global::Handle_StepShape_AdvancedBrepShapeRepresentation*) global::Module1.OperatorNew(8);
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
                // Unlike the one-argument form, ownership here follows the caller's flag.
                this._isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepShape_AdvancedBrepShapeRepresentation(OCDummy dummy) : base(dummy)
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
        public unsafe global::Handle_StepShape_AdvancedBrepShapeRepresentation* GetHandle()
        {
            global::Handle_StepShape_AdvancedBrepShapeRepresentation* handle = (global::Handle_StepShape_AdvancedBrepShapeRepresentation*) this.NativeHandle;
            return handle;
        }
    }
}
