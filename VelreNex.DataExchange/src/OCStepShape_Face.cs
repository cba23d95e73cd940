/*
 * Wraps a native Handle_StepShape_Face and is the parent of OCStepShape_FaceSurface. That class's
 * constructors come here only through the OCDummy constructor, which clears NativeHandle. The
 * pointer constructors copy the 8-byte handle value at the given address into a fresh 8-byte
 * block, pass it to BeginScope and store it. GetHandle returns the stored block under the native
 * handle type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCStepShape_Face : OCStepShape_TopologicalRepresentationItem
    {
        public unsafe OCStepShape_Face(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_Face* res;
                // The 8-byte request holds exactly the single long copied below.
                res = (global::Handle_StepShape_Face*) global::Module1.OperatorNew(8);
                try
                {
                    // A null result skips copying and BeginScope. NativeHandle is then null, while
                    // _isOwner is still assigned.
                    if (res != null)
                    {
                        *((long*) res) = *((long*) handle);
                        global::Module1.BeginScope((global::Handle_Standard_Transient*) res);
                    }
                }
                catch
                {
                    // Frees the block so a throwing copy or BeginScope does not leave it
                    // allocated, then passes the exception on.
                    global::Module1.OperatorDelete(res);
                    throw;
                }
                NativeHandle = res;
                this._isOwner = true ;
            }
            catch
            {
                // The base part, built through its OCDummy constructor, is disposed before the
                // rethrow.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCStepShape_Face(void* handle, bool isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepShape_Face* res;
                res = (global::Handle_StepShape_Face*) global::Module1.OperatorNew(8);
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

        public unsafe OCStepShape_Face(OCDummy dummy) : base(dummy)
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
        public unsafe global::Handle_StepShape_Face* GetHandle()
        {
            global::Handle_StepShape_Face* handle = (global::Handle_StepShape_Face*) this.NativeHandle;
            return handle;
        }
    }
}
