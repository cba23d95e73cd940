/*
 * Wraps a native GeomPlate_SequenceOfAij as a subclass of OCTCollection_BaseSequence, keeping its
 * address in the inherited NativeHandle. Constructors call the base with a null OCDummy and then
 * store the given pointer directly, without copying, inside a try/finally that disposes the object
 * if the assignments do not finish. GetHandle casts the stored pointer back to the native sequence
 * type.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCGeomPlate_SequenceOfAij : OCTCollection_BaseSequence
    {
        /// <summary>
        /// handle is kept unchanged and this wrapper becomes owner. Because flag is set after both
        /// assignments, base.Dispose(true) runs only on an interrupted construction.
        /// </summary>
        public unsafe OCGeomPlate_SequenceOfAij(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = handle;
                this._isOwner = true;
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
        /// Matches the one-argument constructor except that the caller supplies the ownership flag.
        /// </summary>
        public unsafe OCGeomPlate_SequenceOfAij(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = handle;
                this._isOwner = isOwner;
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
        /// Hands the OCDummy to the base and sets NativeHandle to zero, so this wrapper refers to
        /// no native sequence.
        /// </summary>
        public unsafe OCGeomPlate_SequenceOfAij(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = (void*) 0L;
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
        /// Performs an unchecked cast of NativeHandle; a wrapper built from an OCDummy produces
        /// null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomPlate_SequenceOfAij* GetHandle()
        {
           GeomPlate_SequenceOfAij* ptrRef = (GeomPlate_SequenceOfAij*) base.NativeHandle;
            return ptrRef;
        }
    }
}
