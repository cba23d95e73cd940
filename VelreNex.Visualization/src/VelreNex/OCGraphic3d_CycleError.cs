/*
 * Gives managed code a wrapper around a native Graphic3d_CycleError handle, deriving from the
 * domain-error wrapper. The constructors that take a pointer read its first 8 bytes into a new
 * slot from Module1.wpu, register that slot through Module1.wps, and save the slot, not the
 * argument, in NativeHandle. The OCDummy constructor leaves NativeHandle null, and GetHandle just
 * returns NativeHandle retyped.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    public class OCGraphic3d_CycleError : OCStandard_DomainError
    {
        /// <summary>
        /// The base is built with a null OCDummy first. handle must then reference 8 readable
        /// bytes, and the wrapper is marked as owner.
        /// </summary>
        public unsafe OCGraphic3d_CycleError(void* handle)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_CycleError* ptr = (Handle_Graphic3d_CycleError*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_CycleError* result;
                Handle_Graphic3d_CycleError* result2;
                try
                {
                    // When Module1.wpu yields null, nothing is copied and NativeHandle becomes
                    // null, though the ownership flag is still written.
                    if (ptr != null)
                    {
                        *(long*)ptr = *(long*)handle;
                        // If this call throws, flag is still false, so the inner finally passes
                        // ptr with Module1.lgb to ___CxxCallUnwindDelDtor before the exception
                        // moves on.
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
                _isOwner = true;
                _ToCleanUp = true;
            }
            finally
            {
                // Runs base.Dispose(true) only when an exception cut the constructor short,
                // because _ToCleanUp becomes true as the last step.
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the single-argument form; ownership comes from isOwner.
        /// </summary>
        public unsafe OCGraphic3d_CycleError(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_CycleError* ptr = (Handle_Graphic3d_CycleError*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_CycleError* result;
                Handle_Graphic3d_CycleError* result2;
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
        /// Passes the dummy to the base and leaves NativeHandle null.
        /// </summary>
        public unsafe OCGraphic3d_CycleError(OCDummy dummy)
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
        /// Returns NativeHandle unchecked, which is null after the dummy constructor or after a
        /// null slot from Module1.wpu.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Graphic3d_CycleError* GetHandle()
        {
            Handle_Graphic3d_CycleError* result = (Handle_Graphic3d_CycleError*)NativeHandle;
            return result;
        }
    }
}
