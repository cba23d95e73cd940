/*
 * Gives managed code an OCTDF_Attribute over a native Handle_TPrsStd_AISPresentation. A handle
 * constructor requests an 8-byte block with Module1.aoft and copies the long stored at the
 * caller's pointer into it. It then calls Module1.aofr on the block and assigns it to
 * NativeHandle. GetHandle retypes NativeHandle for callers. The OCDummy constructor skips all
 * native work.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCTPrsStd_AISPresentation : OCTDF_Attribute
    {
        /// <summary>
        /// The null OCDummy routes base construction to the dummy overload. handle must point at 8
        /// readable bytes.
        /// </summary>
        public unsafe OCTPrsStd_AISPresentation(void* handle) : base((OCDummy)(null))
        {
            try
            {
                Handle_TPrsStd_AISPresentation* native = (Handle_TPrsStd_AISPresentation*)Module1.aoft(8UL);
                unsafe
                {
                    try
                    {
                        // Without a block from aoft there is nothing to copy into, so NativeHandle
                        // is set to null.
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
                        // If the copy or aofr throws, this call receives the block and
                        // Module1.ugk, and the exception is then rethrown.
                        Module1.___CxxCallUnwindDelDtor(&Module1.ugk, native);
                        throw;
                    }
                }
                _isOwner = true;
            }
            catch
            {
                // Any exception disposes the base part first, then leaves the constructor
                // unchanged.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Variant that takes ownership from the caller; the copy sequence is the same.
        /// </summary>
        public unsafe OCTPrsStd_AISPresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
        {
            try
            {
                Handle_TPrsStd_AISPresentation* native = (Handle_TPrsStd_AISPresentation*)Module1.aoft(8UL);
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

        public unsafe OCTPrsStd_AISPresentation(OCDummy dummy) : base(dummy)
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
        /// Returns NativeHandle as a Handle_TPrsStd_AISPresentation pointer. The result is null for
        /// dummy-built wrappers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe new Handle_TPrsStd_AISPresentation* GetHandle()
        {
            Handle_TPrsStd_AISPresentation* ptr = (Handle_TPrsStd_AISPresentation*)(NativeHandle);
            return ptr;
        }

    }
}
