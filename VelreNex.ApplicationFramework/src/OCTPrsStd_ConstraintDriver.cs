/*
 * Wraps a native Handle_TPrsStd_ConstraintDriver on top of OCTPrsStd_Driver. Through the null
 * OCDummy, the base dummy constructor first sets NativeHandle to null. A handle constructor then
 * copies the long behind the caller's pointer into a Module1.aoft(8UL) block, calls Module1.aofr
 * on it, and stores it in NativeHandle. GetHandle returns the block typed.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCTPrsStd_ConstraintDriver : OCTPrsStd_Driver
    {
        /// <summary>
        /// Marks the wrapper as owner. handle must be non-null because its first 8 bytes are read
        /// directly.
        /// </summary>
        public unsafe OCTPrsStd_ConstraintDriver(void* handle) : base((OCDummy)(null))
        {
            try
            {
                Handle_TPrsStd_ConstraintDriver* native = (Handle_TPrsStd_ConstraintDriver*)Module1.aoft(8UL);
                unsafe
                {
                    try
                    {
                        // The copy and aofr happen only when aoft gave a block. Otherwise
                        // NativeHandle stays null.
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
                        // If copying or aofr throws, this call receives the block and Module1.ugk,
                        // then the exception is rethrown.
                        Module1.___CxxCallUnwindDelDtor(&Module1.ugk, native);
                        throw;
                    }
                }
                _isOwner = true;
            }
            catch
            {
                // Any failure disposes the base part and rethrows the exception unchanged.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Takes the ownership flag from the caller; everything else matches the constructor above.
        /// </summary>
        public unsafe OCTPrsStd_ConstraintDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
        {
            try
            {
                Handle_TPrsStd_ConstraintDriver* native = (Handle_TPrsStd_ConstraintDriver*)Module1.aoft(8UL);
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

        /// <summary>
        /// Passes the dummy to OCTPrsStd_Driver's dummy constructor and also clears NativeHandle
        /// here.
        /// </summary>
        public unsafe OCTPrsStd_ConstraintDriver(OCDummy dummy) : base(dummy)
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
        /// Returns NativeHandle as a Handle_TPrsStd_ConstraintDriver pointer, which is null for
        /// dummy-built instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe new Handle_TPrsStd_ConstraintDriver* GetHandle()
        {
            Handle_TPrsStd_ConstraintDriver* ptr = (Handle_TPrsStd_ConstraintDriver*)(NativeHandle);
            return ptr;
        }

    }
}
