/*
 * Gives managed access to a native GeomToStep_MakeToroidalSurface through an OCGeomToStep_Root
 * subclass. The pointer-taking constructors build the base from a null OCDummy, keep the pointer
 * itself as NativeHandle, and set _isOwner according to the constructor chosen. The OCDummy
 * constructor leaves NativeHandle null, and GetHandle reads NativeHandle back as the native type.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCGeomToStep_MakeToroidalSurface : OCGeomToStep_Root
    {
        /// <summary>
        /// Ownership is always claimed here.
        /// </summary>
        public unsafe OCGeomToStep_MakeToroidalSurface(void* handle) : base((OCDummy)null)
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
                // Because flag is assigned last, disposal through the base happens only when the
                // try block throws.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCGeomToStep_MakeToroidalSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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

        public unsafe OCGeomToStep_MakeToroidalSurface(OCDummy dummy) : base(dummy)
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
        /// Returns the same address the constructor stored, or null for the dummy form.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe GeomToStep_MakeToroidalSurface* GetHandle()
        {
            GeomToStep_MakeToroidalSurface* nativeHandle = (GeomToStep_MakeToroidalSurface*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
