/*
 * Presents a native Handle_StepGeom_SurfaceOfLinearExtrusion to managed code as a subclass of
 * OCStepGeom_SweptSurface. The constructors that take a pointer build their own 8-byte handle.
 * Memory comes from Module1.cwns(8), the 8 bytes at the caller's pointer are copied in, the new
 * block goes through Module1.cwnp, and its address becomes NativeHandle. An inner finally hands
 * the block to Module1.___CxxCallUnwindDelDtor with Module1.avnj if that sequence throws; an outer
 * finally disposes the base if construction fails.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCStepGeom_SurfaceOfLinearExtrusion : OCStepGeom_SweptSurface
    {
        public unsafe OCStepGeom_SurfaceOfLinearExtrusion(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // 8 is the byte count of the block, and the copy below writes exactly one long
                // into it.
                Handle_StepGeom_SurfaceOfLinearExtrusion* data = (Handle_StepGeom_SurfaceOfLinearExtrusion*)Module1.cwns(8);
                bool copied = false;
                Handle_StepGeom_SurfaceOfLinearExtrusion* newHandle;
                Handle_StepGeom_SurfaceOfLinearExtrusion* copyResult;
                try
                {
                    // A null result from cwns skips both the read of handle and the cwnp call,
                    // leaving newHandle null.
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
                    // Runs only when something between the allocation and copied = true throws;
                    // after success the block is kept, not released.
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), (void*)data);
                    }
                }
                // Stores the new block, so two wrappers made from the same handle get different
                // NativeHandle values holding the same 8 bytes.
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

        public unsafe OCStepGeom_SurfaceOfLinearExtrusion(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StepGeom_SurfaceOfLinearExtrusion* data = (Handle_StepGeom_SurfaceOfLinearExtrusion*)Module1.cwns(8);
                bool copied = false;
                Handle_StepGeom_SurfaceOfLinearExtrusion* newHandle;
                Handle_StepGeom_SurfaceOfLinearExtrusion* copyResult;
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
                // Only the ownership flag differs from the one-argument constructor, which always
                // sets true.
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
        /// No allocation happens on this path; NativeHandle is null.
        /// </summary>
        public unsafe OCStepGeom_SurfaceOfLinearExtrusion(OCDummy dummy) : base(dummy)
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
        /// Callers receive the copied block, never the pointer passed to the constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepGeom_SurfaceOfLinearExtrusion* GetHandle()
        {
            Handle_StepGeom_SurfaceOfLinearExtrusion* nativeHandle = (Handle_StepGeom_SurfaceOfLinearExtrusion*)base.NativeHandle;
            return nativeHandle;
        }
    }
}
