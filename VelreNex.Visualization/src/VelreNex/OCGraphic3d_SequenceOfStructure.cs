/*
 * Wraps a native Graphic3d_SequenceOfStructure on top of the OCTCollection_BaseSequence wrapper,
 * storing the caller's pointer itself in NativeHandle with no copy and no slot. The handle
 * constructors set ownership, the dummy one stores null, and GetHandle returns NativeHandle typed.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    public class OCGraphic3d_SequenceOfStructure : OCTCollection_BaseSequence
    {
        /// <summary>
        /// Unlike the handle-copying wrappers, the pointer is kept as given, so NativeHandle equals
        /// handle and is null if handle is.
        /// </summary>
        public unsafe OCGraphic3d_SequenceOfStructure(void* handle)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                _ToCleanUp = true;
            }
            finally
            {
                // Only an exception before _ToCleanUp is set triggers base.Dispose(true); with
                // plain assignments above, this block normally does nothing.
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCGraphic3d_SequenceOfStructure(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                _ToCleanUp = true;
            }
            finally
            {
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// NativeHandle is null and _isOwner is not assigned.
        /// </summary>
        public unsafe OCGraphic3d_SequenceOfStructure(OCDummy dummy)
            : base(dummy)
        {
            bool _ToCleanUp = false;
            try
            {
                NativeHandle = null;
                _ToCleanUp = true;
            }
            finally
            {
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Graphic3d_SequenceOfStructure* GetHandle()
        {
            Graphic3d_SequenceOfStructure* result = (Graphic3d_SequenceOfStructure*)NativeHandle;
            return result;
        }
    }
}
