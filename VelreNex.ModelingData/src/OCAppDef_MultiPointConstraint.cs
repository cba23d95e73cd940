/*
 * Wraps a native AppDef_MultiPointConstraint pointer as a subclass of OCAppParCurves_MultiPoint.
 * Its OCDummy constructor leaves NativeHandle null and _isOwner false. Each constructor here then
 * assigns those inherited fields. If the body throws, base.Dispose(true) runs the base's
 * __OCCleanUp__. GetHandle hides the base version and casts the same field to the derived native
 * type.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCAppDef_MultiPointConstraint : OCAppParCurves_MultiPoint
    {
        /// <summary>
        /// The base receives a null OCDummy, which it never reads. handle is then stored unchanged
        /// with ownership set to true.
        /// </summary>
        public unsafe OCAppDef_MultiPointConstraint(void* handle) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                this.NativeHandle = handle;
                _isOwner = true;
                constructed = true;
            }

            finally
            {
                // constructed is false only if the try was left by an exception.
                // base.Dispose(true) then calls the base's __OCCleanUp__ before the exception
                // continues.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }


        public unsafe OCAppDef_MultiPointConstraint(void* handle, [MarshalAs(UnmanagedType.U1)]
        bool isOwner) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                this.NativeHandle = handle;
                _isOwner = isOwner;
                constructed = true;
            }

            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }


        /// <summary>
        /// Forwards the dummy to the base, whose constructor already nulls NativeHandle, then sets
        /// it to null again here.
        /// </summary>
        public unsafe OCAppDef_MultiPointConstraint(OCDummy dummy) : base(dummy)
        {
            bool constructed = false;
            try
            {
                this.NativeHandle = null;
                constructed = true;
            }

            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }


        /// <summary>
        /// The new modifier hides the base GetHandle. Both methods cast the same NativeHandle, so
        /// the address is identical and only the pointer type depends on the static type of the
        /// reference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe new global::AppDef_MultiPointConstraint* GetHandle()
        {
            return (global::AppDef_MultiPointConstraint*)NativeHandle;
        }
    }
}
