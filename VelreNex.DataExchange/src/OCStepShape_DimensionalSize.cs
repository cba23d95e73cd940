/*
 * Wraps a native Handle_StepShape_DimensionalSize on top of OCMMgt_TShared. It is the parent of
 * OCStepShape_AngularSize, which reaches it only through the OCDummy constructor. Given a pointer,
 * a constructor copies the 8-byte handle value there into a new 8-byte block, hands it to
 * BeginScope and keeps it as NativeHandle, while the OCDummy constructor leaves null. On failure
 * the block is freed and the base part disposed before the exception is rethrown.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCStepShape_DimensionalSize : OCMMgt_TShared
    {
        public unsafe OCStepShape_DimensionalSize(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_DimensionalSize* res;
                // Room for one long, the handle value copied from handle.
                res = (global::Handle_StepShape_DimensionalSize*) global::Module1.OperatorNew(8);
                try
                {
                    // A null block skips both the copy and BeginScope, so NativeHandle becomes
                    // null.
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
                // Ownership is forced to true in this overload.
                this._isOwner = true ;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepShape_DimensionalSize(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_DimensionalSize* res;
                res = (global::Handle_StepShape_DimensionalSize*) global::Module1.OperatorNew(8);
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
                // Taken from the caller instead of being forced to true.
                this._isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepShape_DimensionalSize(OCDummy dummy) : base(dummy)
        {
            try
            {
                // GetHandle returns null until a derived constructor, such as
                // OCStepShape_AngularSize's, replaces this pointer.
                NativeHandle = (void*) (0L);
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepShape_DimensionalSize* GetHandle()
        {
            global::Handle_StepShape_DimensionalSize* handle = (global::Handle_StepShape_DimensionalSize*) this.NativeHandle;
            return handle;
        }
    }
}
