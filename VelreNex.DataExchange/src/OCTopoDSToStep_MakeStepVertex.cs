/*
 * Gives managed code a typed wrapper around a native pointer in the OCTopoDSToStep_Root hierarchy.
 * The two pointer constructors store the caller's address in NativeHandle exactly as given, with
 * no allocation or copy, and record the ownership flag. The placeholder constructor stores null.
 * GetHandle casts the stored address back to the native type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCTopoDSToStep_MakeStepVertex : global::VelreNex.OCTopoDSToStep_Root
    {
        public unsafe OCTopoDSToStep_MakeStepVertex(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                this.NativeHandle = handle;
                this._isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Works like the one-argument constructor except that the caller supplies the ownership
        /// flag, so passing true gives the same result.
        /// </summary>
        public unsafe OCTopoDSToStep_MakeStepVertex(void* handle, bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Placeholder path: NativeHandle becomes null and this body leaves _isOwner alone.
        /// </summary>
        public unsafe OCTopoDSToStep_MakeStepVertex(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                this.NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::TopoDSToStep_MakeStepVertex* GetHandle()
        {
            // Nothing is checked or copied here, so a placeholder-built wrapper returns null.
            return (TopoDSToStep_MakeStepVertex*)base.NativeHandle;
        }
    }
}
