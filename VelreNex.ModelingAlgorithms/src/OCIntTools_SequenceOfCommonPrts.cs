/*
 * Wraps a native IntTools_SequenceOfCommonPrts pointer as an OCTCollection_BaseSequence. The
 * caller's pointer is stored as is, with no allocation, copy or reference call, unlike the node
 * wrappers in this library. GetHandle casts it back to the typed pointer.
 */
using System.Runtime.InteropServices;
namespace VelreNex
{
    public class OCIntTools_SequenceOfCommonPrts : OCTCollection_BaseSequence
    {
        /// <summary>
        /// The base starts in its dummy state, and the pointer and ownership (true) are set here.
        /// If either assignment threw, the finally block would call base.Dispose(true) because flag
        /// is still false.
        /// </summary>
        public unsafe OCIntTools_SequenceOfCommonPrts(void* handle)
            : base((OCDummy)null)
        {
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

        public unsafe OCIntTools_SequenceOfCommonPrts(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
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
        /// Forwards the OCDummy to the base and leaves NativeHandle null.
        /// </summary>
        public unsafe OCIntTools_SequenceOfCommonPrts(OCDummy dummy)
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
        public unsafe IntTools_SequenceOfCommonPrts* GetHandle()
        {
            return (IntTools_SequenceOfCommonPrts*)base.NativeHandle;
        }
    }
}
