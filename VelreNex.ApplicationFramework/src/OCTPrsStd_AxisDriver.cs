/*
 * Wraps a native Handle_TPrsStd_AxisDriver and derives from OCTPrsStd_Driver. The handle
 * constructors copy the long at the caller's pointer into a Module1.aoft(8UL) block and call
 * Module1.aofr on it. They then assign the block to NativeHandle, overwriting the null that
 * OCTPrsStd_Driver's dummy constructor stored. GetHandle returns the block typed.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCTPrsStd_AxisDriver : OCTPrsStd_Driver
    {
        /// <summary>
        /// base((OCDummy)(null)) runs OCTPrsStd_Driver's dummy constructor, which sets NativeHandle
        /// to null before this body replaces it.
        /// </summary>
        public unsafe OCTPrsStd_AxisDriver(void* handle) : base((OCDummy)(null))
        {
            try
            {
                Handle_TPrsStd_AxisDriver* native = (Handle_TPrsStd_AxisDriver*)Module1.aoft(8UL);
                unsafe
                {
                    try
                    {
                        // A null block from aoft leaves NativeHandle null, so the base's null
                        // value is kept.
                        if (native != null)
                        {
                            *(long*)native = *(long*)handle;
                            Module1.aofr((Handle_Standard_Transient*)native);
                            NativeHandle = native;
                        }
                        else NativeHandle = null;
                    }
                    catch
                    {
                        // If the copy or aofr throws, the block is passed with Module1.ugk to this
                        // call and the exception goes on to the outer catch.
                        Module1.___CxxCallUnwindDelDtor(&Module1.ugk, native);
                        throw;
                    }
                }
                _isOwner = true;
            }
            catch
            {
                // Disposes the base part and rethrows, so a half-built wrapper never escapes.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same sequence as above; ownership comes from the isOwner argument.
        /// </summary>
        public unsafe OCTPrsStd_AxisDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
        {
            try
            {
                Handle_TPrsStd_AxisDriver* native = (Handle_TPrsStd_AxisDriver*)Module1.aoft(8UL);
                unsafe
                {
                    try
                    {
                        if (native != null)
                        {
                            *(long*)native = *(long*)handle;
                            Module1.aofr((Handle_Standard_Transient*)native);
                            NativeHandle = native;
                        }
                        else NativeHandle = null;
                    }
                    catch
                    {
                        Module1.___CxxCallUnwindDelDtor(&Module1.ugk, native);
                        throw;
                    }
                }
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCTPrsStd_AxisDriver(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Hides OCTPrsStd_Driver.GetHandle with new. It casts the same NativeHandle to the axis
        /// driver handle type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe new Handle_TPrsStd_AxisDriver* GetHandle()
        {
            Handle_TPrsStd_AxisDriver* ptr = (Handle_TPrsStd_AxisDriver*)(NativeHandle);
            return ptr;
        }

    }
}
