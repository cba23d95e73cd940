/*
 * Exposes a native GeomToStep_MakeSurfaceOfRevolution pointer through an OCGeomToStep_Root
 * subclass. The base is first built from a null OCDummy. The pointer given to a constructor is
 * then stored as NativeHandle without copying, and _isOwner records whether this wrapper owns it.
 * GetHandle hands the same address back, typed as the native class.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCGeomToStep_MakeSurfaceOfRevolution : OCGeomToStep_Root
    {
        public unsafe OCGeomToStep_MakeSurfaceOfRevolution(void* handle) : base((OCDummy)null)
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

        /// <summary>
        /// For example, new OCGeomToStep_MakeSurfaceOfRevolution(p, false) stores p and leaves
        /// _isOwner false.
        /// </summary>
        public unsafe OCGeomToStep_MakeSurfaceOfRevolution(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
                // Only reached if an assignment throws before flag becomes true; base
                // Dispose(true) then runs.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCGeomToStep_MakeSurfaceOfRevolution(OCDummy dummy) : base(dummy)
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
        /// Pure cast of NativeHandle, with no null check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomToStep_MakeSurfaceOfRevolution* GetHandle()
        {
            GeomToStep_MakeSurfaceOfRevolution* nativeHandle = (GeomToStep_MakeSurfaceOfRevolution*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
