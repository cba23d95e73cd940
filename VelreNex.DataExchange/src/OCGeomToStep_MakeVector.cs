/*
 * Wraps a native GeomToStep_MakeVector pointer as an OCGeomToStep_Root subclass. Constructors run
 * the base with a null OCDummy, then store the pointer without copying it and set _isOwner.
 * GetHandle casts the stored pointer back, and none of these members allocate native memory.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCGeomToStep_MakeVector : OCGeomToStep_Root
    {
        /// <summary>
        /// Equivalent to the two-argument form with isOwner true.
        /// </summary>
        public unsafe OCGeomToStep_MakeVector(void* handle) : base((OCDummy)null)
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
                // Reached only when the assignments above throw; the base is disposed before the
                // exception propagates.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCGeomToStep_MakeVector(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// Builds an empty wrapper: NativeHandle is null, so GetHandle returns null.
        /// </summary>
        public unsafe OCGeomToStep_MakeVector(OCDummy dummy) : base(dummy)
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

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomToStep_MakeVector* GetHandle()
        {
            GeomToStep_MakeVector* nativeHandle = (GeomToStep_MakeVector*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
