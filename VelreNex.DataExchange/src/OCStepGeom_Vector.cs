/*
 * Wraps a native Handle_StepGeom_Vector in a managed subclass of
 * OCStepGeom_GeometricRepresentationItem. Given a pointer, a constructor copies the 8 bytes found
 * there into a new block from Module1.cwns(8), passes the block to Module1.cwnp, and keeps the
 * block as NativeHandle. Nested try/finally blocks release the block through
 * Module1.___CxxCallUnwindDelDtor with Module1.avnj if the copy throws. They dispose the base if
 * any later step throws.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCStepGeom_Vector : OCStepGeom_GeometricRepresentationItem
    {
        /// <summary>
        /// Always sets _isOwner to true; handle must be non-null and address at least 8 readable
        /// bytes.
        /// </summary>
        public unsafe OCStepGeom_Vector(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_Vector* data = (Handle_StepGeom_Vector*)Module1.cwns(8);
                bool copied = false;
                Handle_StepGeom_Vector* newHandle;
                Handle_StepGeom_Vector* copyResult;
                try
                {
                    // For a null block, neither the read of handle nor cwnp runs.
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
                    // Only a throw before copied = true reaches this release; a successful copy
                    // keeps the block.
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)data);
                    }
                }
                // Example: handle at A holding X gives a block B holding X, and NativeHandle is B,
                // so the caller's pointer is not kept.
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
        /// Runs the same copy, then stores isOwner unchanged in _isOwner.
        /// </summary>
        public unsafe OCStepGeom_Vector(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_Vector* data = (Handle_StepGeom_Vector*)Module1.cwns(8);
                bool copied = false;
                Handle_StepGeom_Vector* newHandle;
                Handle_StepGeom_Vector* copyResult;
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
        /// No block is allocated; NativeHandle is null.
        /// </summary>
        public unsafe OCStepGeom_Vector(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_StepGeom_Vector* GetHandle()
        {
            Handle_StepGeom_Vector* nativeHandle = (Handle_StepGeom_Vector*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
