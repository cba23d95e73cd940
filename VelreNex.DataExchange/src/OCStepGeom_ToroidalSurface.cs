/*
 * Wraps a native Handle_StepGeom_ToroidalSurface for managed code as a subclass of
 * OCStepGeom_ElementarySurface. The pointer constructors allocate an 8-byte block with
 * Module1.cwns, copy the 8 bytes found at the caller's pointer into it, and pass it to
 * Module1.cwnp. They store that block, not the caller's pointer, as NativeHandle. An inner finally
 * gives the block to Module1.___CxxCallUnwindDelDtor with Module1.avnj when the copy fails, and an
 * outer finally disposes the base when construction fails.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCStepGeom_ToroidalSurface : OCStepGeom_ElementarySurface
    {
        /// <summary>
        /// Requires handle to point at 8 readable bytes; it is read once and not stored.
        /// </summary>
        public unsafe OCStepGeom_ToroidalSurface(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // Size 8 matches the single long written into the block below.
                Handle_StepGeom_ToroidalSurface* data = (Handle_StepGeom_ToroidalSurface*)Module1.cwns(8);
                bool copied = false;
                Handle_StepGeom_ToroidalSurface* newHandle;
                Handle_StepGeom_ToroidalSurface* copyResult;
                try
                {
                    // A null block skips the copy and the cwnp call, so NativeHandle becomes null.
                    if (data != null)
                    {
                        *((long*)data) = *((long*)handle);
                        Module1.cwnp((Handle_Standard_Transient*)data);
                        copyResult = data;
                    }
                    else
                    {
                        copyResult = null;
                    }
                    newHandle = copyResult;
                    copied = true;
                }
                finally
                {
                    // copied is set only after a complete copy, so this cleanup never touches a
                    // block that was filled and passed to cwnp successfully.
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)data);
                    }
                }
                // Two wrappers built from one handle therefore hold different blocks with equal
                // contents.
                base.NativeHandle = (void*)newHandle;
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

        public unsafe OCStepGeom_ToroidalSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_ToroidalSurface* data = (Handle_StepGeom_ToroidalSurface*)Module1.cwns(8);
                bool copied = false;
                Handle_StepGeom_ToroidalSurface* newHandle;
                Handle_StepGeom_ToroidalSurface* copyResult;
                try
                {
                    if (data != null)
                    {
                        *((long*)data) = *((long*)handle);
                        Module1.cwnp((Handle_Standard_Transient*)data);
                        copyResult = data;
                    }
                    else
                    {
                        copyResult = null;
                    }
                    newHandle = copyResult;
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)data);
                    }
                }
                base.NativeHandle = (void*)newHandle;
                // Unlike in the one-argument constructor, ownership follows isOwner.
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
        /// Allocates nothing and leaves NativeHandle null.
        /// </summary>
        public unsafe OCStepGeom_ToroidalSurface(OCDummy dummy) : base(dummy)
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
        /// Null for the dummy form or when cwns returned null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepGeom_ToroidalSurface* GetHandle()
        {
            Handle_StepGeom_ToroidalSurface* nativeHandle = (Handle_StepGeom_ToroidalSurface*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
