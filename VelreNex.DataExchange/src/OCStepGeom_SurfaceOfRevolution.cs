/*
 * Wraps a native Handle_StepGeom_SurfaceOfRevolution in a managed subclass of
 * OCStepGeom_SweptSurface. A pointer constructor reads 8 bytes from the caller's pointer into a
 * fresh block from Module1.cwns(8) and passes that block to Module1.cwnp. It keeps the block as
 * NativeHandle together with the ownership flag. If the copy throws, the block goes to
 * Module1.___CxxCallUnwindDelDtor with Module1.avnj; if anything later throws, the base is
 * disposed.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCStepGeom_SurfaceOfRevolution : OCStepGeom_SweptSurface
    {
        /// <summary>
        /// Precondition: handle is non-null and points at readable memory of at least 8 bytes,
        /// since it is dereferenced as a long.
        /// </summary>
        public unsafe OCStepGeom_SurfaceOfRevolution(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_SurfaceOfRevolution* data = (Handle_StepGeom_SurfaceOfRevolution*)Module1.cwns(8);
                bool copied = false;
                Handle_StepGeom_SurfaceOfRevolution* newHandle;
                Handle_StepGeom_SurfaceOfRevolution* copyResult;
                try
                {
                    // The read of handle and the cwnp call happen only for a non-null block.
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
                    // Releases the block only on a failed copy; copied stays false then, because
                    // its assignment is the last step of the try.
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)data);
                    }
                }
                // For a handle at address A holding X, NativeHandle becomes the block B, and
                // GetHandle later returns B, whose 8 bytes are X.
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
        /// Same copy sequence as the one-argument form; isOwner only decides _isOwner.
        /// </summary>
        public unsafe OCStepGeom_SurfaceOfRevolution(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_SurfaceOfRevolution* data = (Handle_StepGeom_SurfaceOfRevolution*)Module1.cwns(8);
                bool copied = false;
                Handle_StepGeom_SurfaceOfRevolution* newHandle;
                Handle_StepGeom_SurfaceOfRevolution* copyResult;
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

        public unsafe OCStepGeom_SurfaceOfRevolution(OCDummy dummy) : base(dummy)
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
        /// Pointer to the wrapper's own block, or null when cwns returned null or the dummy
        /// constructor was used.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepGeom_SurfaceOfRevolution* GetHandle()
        {
            Handle_StepGeom_SurfaceOfRevolution* nativeHandle = (Handle_StepGeom_SurfaceOfRevolution*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
