/*
 * Holds a native Graphic3d_HSequenceOfStructure handle for managed code through an
 * OCMMgt_TShared-derived wrapper. Handle-taking constructors get an 8-byte slot from Module1.wpu,
 * copy into it the 8-byte value at the given pointer, run Module1.wps on the slot and store it as
 * NativeHandle; ownership is either true or the caller's choice. The dummy constructor stores
 * null, which GetHandle then returns.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    public class OCGraphic3d_HSequenceOfStructure : OCMMgt_TShared
    {
        /// <summary>
        /// Only the value read from handle is stored, in the new slot; ownership is set to true.
        /// </summary>
        public unsafe OCGraphic3d_HSequenceOfStructure(void* handle)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_HSequenceOfStructure* ptr = (Handle_Graphic3d_HSequenceOfStructure*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_HSequenceOfStructure* result;
                Handle_Graphic3d_HSequenceOfStructure* result2;
                try
                {
                    // Skipped when the slot is null, so result and then NativeHandle stay null.
                    if (ptr != null)
                    {
                        *(long*)ptr = *(long*)handle;
                        Module1.wps((Handle_Standard_Transient*)ptr);
                        result = ptr;
                    }
                    else
                    {
                        result = null;
                    }
                    result2 = result;
                    flag = true;
                }
                finally
                {
                    // Runs the cleanup of ptr through ___CxxCallUnwindDelDtor and Module1.lgb only
                    // when the copy or wps threw before flag was set.
                    if (!flag)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.lgb), (void*)ptr);
                    }
                }
                NativeHandle = (void*)result2;
                _isOwner = true;
                _ToCleanUp = true;
            }
            finally
            {
                // Disposes the base when the constructor failed before its last step; on success
                // _ToCleanUp is true and nothing happens here.
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Mirrors the single-argument constructor and differs only in taking ownership from
        /// isOwner.
        /// </summary>
        public unsafe OCGraphic3d_HSequenceOfStructure(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_HSequenceOfStructure* ptr = (Handle_Graphic3d_HSequenceOfStructure*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_HSequenceOfStructure* result;
                Handle_Graphic3d_HSequenceOfStructure* result2;
                try
                {
                    if (ptr != null)
                    {
                        *(long*)ptr = *(long*)handle;
                        // Called after the copy, so the slot already holds the handle value when
                        // Module1.wps receives it.
                        Module1.wps((Handle_Standard_Transient*)ptr);
                        result = ptr;
                    }
                    else
                    {
                        result = null;
                    }
                    result2 = result;
                    flag = true;
                }
                finally
                {
                    if (!flag)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.lgb), (void*)ptr);
                    }
                }
                NativeHandle = (void*)result2;
                _isOwner = isOwner;
                _ToCleanUp = true;
            }
            finally
            {
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Produces an instance with a null NativeHandle and no slot.
        /// </summary>
        public unsafe OCGraphic3d_HSequenceOfStructure(OCDummy dummy)
            : base(dummy)
        {
            bool _ToCleanUp = false;
            try
            {
                NativeHandle = null;
                _ToCleanUp = true;
            }
            finally
            {
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns NativeHandle directly; it is null for dummy-built instances or when Module1.wpu
        /// returned null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Graphic3d_HSequenceOfStructure* GetHandle()
        {
            Handle_Graphic3d_HSequenceOfStructure* result = (Handle_Graphic3d_HSequenceOfStructure*)NativeHandle;
            return result;
        }
    }
}
