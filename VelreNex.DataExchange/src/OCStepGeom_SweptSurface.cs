/*
 * Provides a managed wrapper, derived from OCStepGeom_Surface, around a native
 * Handle_StepGeom_SweptSurface. The pointer constructors take an 8-byte block from Module1.cwns,
 * copy the caller's 8 bytes into it, call Module1.cwnp on it, and keep the block as NativeHandle.
 * A failed copy sends the block to Module1.___CxxCallUnwindDelDtor with Module1.avnj, and a later
 * failure disposes the base. OCStepGeom_SurfaceOfLinearExtrusion and
 * OCStepGeom_SurfaceOfRevolution chain here with a null OCDummy and then run their own copy.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCStepGeom_SweptSurface : OCStepGeom_Surface
    {
        /// <summary>
        /// handle is dereferenced as a long, so it must be non-null and address at least 8 readable
        /// bytes.
        /// </summary>
        public unsafe OCStepGeom_SweptSurface(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_SweptSurface* data = (Handle_StepGeom_SweptSurface*)Module1.cwns(8);
                bool copied = false;
                Handle_StepGeom_SweptSurface* newHandle;
                Handle_StepGeom_SweptSurface* copyResult;
                try
                {
                    // With a null block, handle is not read and NativeHandle is left null.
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
                    // Because copied is assigned last, this only runs if the copy or cwnp throws.
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)data);
                    }
                }
                // Keeps the new block; the caller's handle is not retained.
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

        /// <summary>
        /// Does the same copy as above, then stores isOwner unchanged in _isOwner.
        /// </summary>
        public unsafe OCStepGeom_SweptSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_SweptSurface* data = (Handle_StepGeom_SweptSurface*)Module1.cwns(8);
                bool copied = false;
                Handle_StepGeom_SweptSurface* newHandle;
                Handle_StepGeom_SweptSurface* copyResult;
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
        /// The entry point for subclasses: it only nulls NativeHandle and allocates nothing.
        /// </summary>
        public unsafe OCStepGeom_SweptSurface(OCDummy dummy) : base(dummy)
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
        /// Returns the copied block, typed as Handle_StepGeom_SweptSurface*.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepGeom_SweptSurface* GetHandle()
        {
            Handle_StepGeom_SweptSurface* nativeHandle = (Handle_StepGeom_SweptSurface*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
