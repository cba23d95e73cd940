/*
 * Exposes a native Graphic3d_Group handle to managed code through an OCMMgt_TShared-derived
 * wrapper. The pointer constructors copy the 8-byte value at the argument into a new slot from
 * Module1.wpu, call Module1.wps on that slot and keep it in NativeHandle, with _isOwner either
 * fixed at true or taken from the caller. The OCDummy constructor sets NativeHandle to null, and
 * GetHandle returns it typed.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    public class OCGraphic3d_Group : OCMMgt_TShared
    {
        /// <summary>
        /// For example, if handle points at a value V, NativeHandle afterwards points at a separate
        /// slot that also holds V, not at handle itself.
        /// </summary>
        public unsafe OCGraphic3d_Group(void* handle)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_Group* ptr = (Handle_Graphic3d_Group*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_Group* result;
                Handle_Graphic3d_Group* result2;
                try
                {
                    // A null slot leaves result null, so the wrapper ends up with a null
                    // NativeHandle but is still marked as owner.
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
                    // flag is false here only if the copy or wps threw. In that case ptr goes to
                    // ___CxxCallUnwindDelDtor with Module1.lgb before the exception continues.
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
                // Since _ToCleanUp is assigned last, any exception above disposes the base object
                // before leaving the constructor.
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Works exactly like the one-argument constructor, except that ownership follows isOwner.
        /// </summary>
        public unsafe OCGraphic3d_Group(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_Group* ptr = (Handle_Graphic3d_Group*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_Group* result;
                Handle_Graphic3d_Group* result2;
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
        /// Leaves NativeHandle null; the ownership flag is not touched.
        /// </summary>
        public unsafe OCGraphic3d_Group(OCDummy dummy)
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
        /// Returns NativeHandle unchanged, which is null for dummy-built wrappers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Graphic3d_Group* GetHandle()
        {
            Handle_Graphic3d_Group* result = (Handle_Graphic3d_Group*)NativeHandle;
            return result;
        }
    }
}
