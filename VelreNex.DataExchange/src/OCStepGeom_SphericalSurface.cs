/*
 * Wraps a native Handle_StepGeom_SphericalSurface in a managed subclass of
 * OCStepGeom_ElementarySurface. The pointer constructors do not keep the caller's pointer. They
 * get an 8-byte block from Module1.cwns, copy the 8 bytes at handle into it, pass the block to
 * Module1.cwnp, and store the block's address as NativeHandle. If the copy fails, an inner finally
 * calls Module1.___CxxCallUnwindDelDtor with Module1.avnj on the block; if the outer steps fail,
 * the base is disposed.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCStepGeom_SphericalSurface : OCStepGeom_ElementarySurface
    {
        /// <summary>
        /// handle must be non-null and point at 8 readable bytes, since it is dereferenced as a
        /// long below.
        /// </summary>
        public unsafe OCStepGeom_SphericalSurface(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_SphericalSurface* data = (Handle_StepGeom_SphericalSurface*)Module1.cwns(8);
                bool copied = false;
                Handle_StepGeom_SphericalSurface* newHandle;
                Handle_StepGeom_SphericalSurface* copyResult;
                try
                {
                    // If cwns returns null, handle is never read and NativeHandle ends up null,
                    // yet _isOwner is still set below.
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
                    // copied becomes true only once the block is filled and passed to cwnp, so
                    // this runs only when one of those steps throws.
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)data);
                    }
                }
                // Example: if handle is address A holding value X, the new block B gets X, and
                // NativeHandle becomes B, not A.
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

        public unsafe OCStepGeom_SphericalSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_SphericalSurface* data = (Handle_StepGeom_SphericalSurface*)Module1.cwns(8);
                bool copied = false;
                Handle_StepGeom_SphericalSurface* newHandle;
                Handle_StepGeom_SphericalSurface* copyResult;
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
                // _isOwner applies to block B, the only pointer this wrapper stores.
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

        public unsafe OCStepGeom_SphericalSurface(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_StepGeom_SphericalSurface* GetHandle()
        {
            Handle_StepGeom_SphericalSurface* nativeHandle = (Handle_StepGeom_SphericalSurface*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
