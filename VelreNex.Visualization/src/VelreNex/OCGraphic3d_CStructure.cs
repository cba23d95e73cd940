/*
 * Wraps a native Graphic3d_CStructure handle so managed code can hold it, storing a fresh 8-byte
 * slot rather than the caller's pointer. Both handle-taking constructors copy the first 8 bytes at
 * the argument into a slot from Module1.wpu, pass that slot to Module1.wps and keep it in
 * NativeHandle; the dummy constructor leaves NativeHandle null. GetHandle hands back whatever
 * NativeHandle holds.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    public class OCGraphic3d_CStructure : OCStandard_Transient
    {
        /// <summary>
        /// handle must point to at least 8 readable bytes, since its value, not its address, is
        /// copied; ownership is fixed at true.
        /// </summary>
        public unsafe OCGraphic3d_CStructure(void* handle)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_CStructure* ptr = (Handle_Graphic3d_CStructure*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_CStructure* result;
                Handle_Graphic3d_CStructure* result2;
                try
                {
                    // A null slot skips the copy, so NativeHandle ends up null while _isOwner is
                    // still set.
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
                    // flag turns true only after the copy and the wps call finish, so this cleanup
                    // of ptr runs only when one of them threw; the exception still propagates.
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
                // _ToCleanUp is set last, so any earlier exception makes the base object dispose
                // itself before the exception leaves the constructor.
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Identical to the one-argument constructor except that isOwner sets the ownership flag.
        /// </summary>
        public unsafe OCGraphic3d_CStructure(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_CStructure* ptr = (Handle_Graphic3d_CStructure*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_CStructure* result;
                Handle_Graphic3d_CStructure* result2;
                try
                {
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
        /// NativeHandle is null afterwards, so GetHandle returns null for this instance.
        /// </summary>
        public unsafe OCGraphic3d_CStructure(OCDummy dummy)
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
        /// There is no null check: the result is null for a dummy-built wrapper or when Module1.wpu
        /// gave null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Graphic3d_CStructure* GetHandle()
        {
            Handle_Graphic3d_CStructure* result = (Handle_Graphic3d_CStructure*)NativeHandle;
            return result;
        }
    }
}
