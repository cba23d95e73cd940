/*
 * Wraps a native Handle_TPrsStd_Driver as an OCMMgt_TShared and serves as the base of
 * OCTPrsStd_AxisDriver and OCTPrsStd_ConstraintDriver. A handle constructor copies the long at the
 * caller's pointer into a Module1.aoft(8UL) block, passes the block to Module1.aofr, and stores it
 * in NativeHandle. Subclasses call the dummy constructor and then set NativeHandle themselves.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCTPrsStd_Driver : OCMMgt_TShared
    {
        /// <summary>
        /// The null dummy defers base setup to OCMMgt_TShared's dummy overload. handle is
        /// dereferenced unchecked, so it must point at 8 readable bytes.
        /// </summary>
        public unsafe OCTPrsStd_Driver(void* handle) : base((OCDummy)(null))
        {
            try
            {
                Handle_TPrsStd_Driver* native = (Handle_TPrsStd_Driver*)Module1.aoft(8UL);
                unsafe
                {
                    try
                    {
                        // When aoft gives null, the copy is skipped and NativeHandle is null.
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
                        // On failure during the copy or aofr, the block goes with Module1.ugk to
                        // this call before rethrow.
                        Module1.___CxxCallUnwindDelDtor(&Module1.ugk, native);
                        throw;
                    }
                }
                _isOwner = true;
            }
            catch
            {
                // Disposes the base part, then rethrows.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Caller-chosen ownership; the steps are otherwise identical.
        /// </summary>
        public unsafe OCTPrsStd_Driver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
        {
            try
            {
                Handle_TPrsStd_Driver* native = (Handle_TPrsStd_Driver*)Module1.aoft(8UL);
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
        /// Subclass constructors reach this overload through base((OCDummy)(null)), so it must only
        /// clear NativeHandle and not touch native memory.
        /// </summary>
        public unsafe OCTPrsStd_Driver(OCDummy dummy) : base(dummy)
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
        /// Subclasses hide this with their own typed GetHandle over the same NativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe new Handle_TPrsStd_Driver* GetHandle()
        {
            Handle_TPrsStd_Driver* ptr = (Handle_TPrsStd_Driver*)(NativeHandle);
            return ptr;
        }

    }
}
