/*
 * Exposes a native pointer through an OCTCollection_BaseSequence subclass. The pointer
 * constructors keep the caller's address in NativeHandle as given, with no allocation or copy, and
 * store an ownership flag. The one-argument form always records true. The placeholder constructor
 * stores null. GetHandle reads the address back as a typed native pointer.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCTransfer_SequenceOfFinder : global::VelreNex.OCTCollection_BaseSequence
    {
        public unsafe OCTransfer_SequenceOfFinder(void* handle)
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
        /// Choose false for isOwner when the wrapper should not claim the native object. The flag
        /// is stored without any other change.
        /// </summary>
        public unsafe OCTransfer_SequenceOfFinder(void* handle, bool isOwner)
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
        /// Placeholder: the stored pointer is null and _isOwner is not touched here.
        /// </summary>
        public unsafe OCTransfer_SequenceOfFinder(global::VelreNex.OCDummy dummy)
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
        public unsafe global::Transfer_SequenceOfFinder* GetHandle()
        {
            // This is a plain cast with no check, and it returns null for a placeholder.
            return (Transfer_SequenceOfFinder*)base.NativeHandle;
        }
    }
}
