/*
 * Wraps a native Handle_TPrsStd_AISViewer as a managed OCTDF_Attribute. Each handle constructor
 * copies the 64-bit value behind the given pointer into a fresh Module1.aoft(8UL) block, passes
 * the block to Module1.aofr, and records it in NativeHandle. GetHandle reads NativeHandle back
 * with the viewer handle type.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCTPrsStd_AISViewer : OCTDF_Attribute
    {
        /// <summary>
        /// This form always sets _isOwner to true. handle is read as a long with no null check.
        /// </summary>
        public unsafe OCTPrsStd_AISViewer(void* handle) : base((OCDummy)(null))
        {
            try
            {
                Handle_TPrsStd_AISViewer* native = (Handle_TPrsStd_AISViewer*)Module1.aoft(8UL);
                unsafe
                {
                    try
                    {
                        // If aoft returns null, NativeHandle becomes null and GetHandle later
                        // returns null.
                        if (native != null)
                        {
                            *(long*)native = *(long*)handle;
                            // Called after the 8-byte copy so that aofr receives the filled block.
                            Module1.aofr((Handle_Standard_Transient*)native);
                            NativeHandle = native;
                        }
                        else NativeHandle = null;
                    }
                    catch
                    {
                        // Error path for the copy step: the block and Module1.ugk are given to
                        // this call before the exception is rethrown.
                        Module1.___CxxCallUnwindDelDtor(&Module1.ugk, native);
                        throw;
                    }
                }
                _isOwner = true;
            }
            catch
            {
                // Disposes the base part on failure and rethrows.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Matches the one-argument constructor but stores the caller's isOwner value.
        /// </summary>
        public unsafe OCTPrsStd_AISViewer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
        {
            try
            {
                Handle_TPrsStd_AISViewer* native = (Handle_TPrsStd_AISViewer*)Module1.aoft(8UL);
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
        /// No native block is created; NativeHandle stays null.
        /// </summary>
        public unsafe OCTPrsStd_AISViewer(OCDummy dummy) : base(dummy)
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

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe new Handle_TPrsStd_AISViewer* GetHandle()
        {
            Handle_TPrsStd_AISViewer* ptr = (Handle_TPrsStd_AISViewer*)(NativeHandle);
            return ptr;
        }

    }
}
