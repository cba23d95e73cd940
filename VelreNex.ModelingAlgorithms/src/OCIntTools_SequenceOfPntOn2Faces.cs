/*
 * Wraps a native IntTools_SequenceOfPntOn2Faces pointer as an OCTCollection_BaseSequence. The
 * handle-taking constructors keep the caller's pointer without copying it and record ownership,
 * and GetHandle returns the pointer typed.
 */
using System.Runtime.InteropServices;
namespace VelreNex
{
    public class OCIntTools_SequenceOfPntOn2Faces : OCTCollection_BaseSequence
    {
        public unsafe OCIntTools_SequenceOfPntOn2Faces(void* handle)
            : base((OCDummy)null)
        {
            // Guard: if anything throws before flag becomes true, base.Dispose(true) runs so the
            // half-built base object is disposed.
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

        public unsafe OCIntTools_SequenceOfPntOn2Faces(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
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
        /// The OCDummy is forwarded to the base, and NativeHandle stays null, so GetHandle returns
        /// null.
        /// </summary>
        public unsafe OCIntTools_SequenceOfPntOn2Faces(OCDummy dummy)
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

        /// <summary>
        /// Reinterprets NativeHandle as IntTools_SequenceOfPntOn2Faces* with no check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe IntTools_SequenceOfPntOn2Faces* GetHandle()
        {
            return (IntTools_SequenceOfPntOn2Faces*)base.NativeHandle;
        }
    }
}
