/*
 * Exposes a native pointer through a managed OCTopoDSToStep_Root subclass. The pointer
 * constructors save the caller's address unchanged in NativeHandle along with an ownership flag.
 * The one-argument form always records true, and the two-argument form records what the caller
 * passes. The placeholder constructor stores null. GetHandle returns the stored address cast to
 * the native type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCTopoDSToStep_WireframeBuilder : global::VelreNex.OCTopoDSToStep_Root
    {
        public unsafe OCTopoDSToStep_WireframeBuilder(void* handle)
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
        /// Use this form when the wrapper should not claim the native object; isOwner is stored as
        /// given.
        /// </summary>
        public unsafe OCTopoDSToStep_WireframeBuilder(void* handle, bool isOwner)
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
        /// Placeholder: NativeHandle is null, and _isOwner is left untouched by this body.
        /// </summary>
        public unsafe OCTopoDSToStep_WireframeBuilder(global::VelreNex.OCDummy dummy)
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
        public unsafe global::TopoDSToStep_WireframeBuilder* GetHandle()
        {
            // This is a plain cast with no copy, and it returns null for a placeholder.
            return (TopoDSToStep_WireframeBuilder*)base.NativeHandle;
        }
    }
}
