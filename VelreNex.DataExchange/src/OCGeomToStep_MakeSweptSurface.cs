/*
 * Wraps a pointer to a native GeomToStep_MakeSweptSurface in a class derived from
 * OCGeomToStep_Root. Construction runs the base's OCDummy path with null, then assigns
 * NativeHandle and _isOwner inside a try. Its finally disposes the base if the assignments did not
 * finish. GetHandle returns the pointer cast back to its native type.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCGeomToStep_MakeSweptSurface : OCGeomToStep_Root
    {
        /// <summary>
        /// Stores handle unchanged and sets _isOwner to true regardless of the caller.
        /// </summary>
        public unsafe OCGeomToStep_MakeSweptSurface(void* handle) : base((OCDummy)null)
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
        /// isOwner is copied into _isOwner as given, so passing false leaves the wrapper marked as
        /// not owning the pointer.
        /// </summary>
        public unsafe OCGeomToStep_MakeSweptSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// No handle is stored; NativeHandle is set to null after the base dummy constructor.
        /// </summary>
        public unsafe OCGeomToStep_MakeSweptSurface(OCDummy dummy) : base(dummy)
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
        public unsafe GeomToStep_MakeSweptSurface* GetHandle()
        {
            GeomToStep_MakeSweptSurface* nativeHandle = (GeomToStep_MakeSweptSurface*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
