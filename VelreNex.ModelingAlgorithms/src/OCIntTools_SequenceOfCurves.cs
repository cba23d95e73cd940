/*
 * Wraps a native IntTools_SequenceOfCurves pointer as an OCTCollection_BaseSequence. The
 * handle-taking constructors store the caller's pointer directly, with ownership true or taken
 * from isOwner, and GetHandle casts it back.
 */
using System.Runtime.InteropServices;
namespace VelreNex
{
    public class OCIntTools_SequenceOfCurves : OCTCollection_BaseSequence
    {
        public unsafe OCIntTools_SequenceOfCurves(void* handle)
            : base((OCDummy)null)
        {
            // flag is set only after NativeHandle and _isOwner are assigned. An exception before
            // then leads to base.Dispose(true) in the finally block.
            bool flag = false;
            try
            {
                base.NativeHandle = handle;
                base._isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same as the single-argument constructor, except that _isOwner follows the isOwner
        /// argument.
        /// </summary>
        public unsafe OCIntTools_SequenceOfCurves(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = handle;
                base._isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Dummy construction passes the OCDummy to the base and sets no native pointer.
        /// </summary>
        public unsafe OCIntTools_SequenceOfCurves(OCDummy dummy)
            : base(dummy)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IntTools_SequenceOfCurves* GetHandle()
        {
            return (IntTools_SequenceOfCurves*)base.NativeHandle;
        }
    }
}
