/*
 * Wraps a native Graphic3d_DataStructureManager handle on top of the OCMMgt_TShared wrapper. Given
 * a pointer, a constructor takes an 8-byte slot from Module1.wpu, copies the pointed-to 8-byte
 * value into it, passes the slot to Module1.wps, and stores the slot as NativeHandle with an
 * ownership flag. Given an OCDummy, it stores null. GetHandle exposes NativeHandle as the typed
 * handle pointer.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    public class OCGraphic3d_DataStructureManager : OCMMgt_TShared
    {
        /// <summary>
        /// The caller's pointer is read once and not kept; the new wrapper always claims ownership.
        /// </summary>
        public unsafe OCGraphic3d_DataStructureManager(void* handle)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_DataStructureManager* ptr = (Handle_Graphic3d_DataStructureManager*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_DataStructureManager* result;
                Handle_Graphic3d_DataStructureManager* result2;
                try
                {
                    // Guards against a null slot: the copy is skipped and result stays null, so
                    // NativeHandle is null too.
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
                    // flag is false here only when the copy or the wps call threw. ptr is then
                    // handed with Module1.lgb to ___CxxCallUnwindDelDtor, and the exception
                    // carries on.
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
                // The outer guard disposes the base if anything before the last assignment threw,
                // for example the wps call.
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same sequence as the single-argument constructor; the caller decides ownership through
        /// isOwner.
        /// </summary>
        public unsafe OCGraphic3d_DataStructureManager(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_DataStructureManager* ptr = (Handle_Graphic3d_DataStructureManager*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_DataStructureManager* result;
                Handle_Graphic3d_DataStructureManager* result2;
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
        /// No native handle is involved: NativeHandle is null and _isOwner is not assigned here.
        /// </summary>
        public unsafe OCGraphic3d_DataStructureManager(OCDummy dummy)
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
        /// Returns NativeHandle as it is, so callers must expect null from dummy-built instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Graphic3d_DataStructureManager* GetHandle()
        {
            Handle_Graphic3d_DataStructureManager* result = (Handle_Graphic3d_DataStructureManager*)NativeHandle;
            return result;
        }
    }
}
