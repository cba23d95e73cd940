/*
 * Presents a native Handle_TObj_TModel to managed code as an OCTDF_Attribute. Each handle
 * constructor fills a fresh Module1.aoft(8UL) block with the long stored at the caller's pointer.
 * It hands that block to Module1.aofr and keeps it as NativeHandle, which GetHandle returns typed.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCTObj_TModel : OCTDF_Attribute
    {
        /// <summary>
        /// Marks the wrapper as owner by default. The first 8 bytes at handle are read as a long,
        /// so handle may not be null.
        /// </summary>
        public unsafe OCTObj_TModel(void* handle) : base((OCDummy)(null))
        {
            try
            {
                Handle_TObj_TModel* native = (Handle_TObj_TModel*)Module1.aoft(8UL);
                unsafe
                {
                    try
                    {
                        // When aoft yields null, the copy is skipped and NativeHandle stays null,
                        // so GetHandle also returns null.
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
                        // This is the unwind path for a failed copy or aofr call: the block and
                        // Module1.ugk go to this call before the exception is rethrown.
                        Module1.___CxxCallUnwindDelDtor(&Module1.ugk, native);
                        throw;
                    }
                }
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same steps as the one-argument constructor, except that the caller decides _isOwner, so
        /// a borrowed handle can be wrapped with false.
        /// </summary>
        public unsafe OCTObj_TModel(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
        {
            try
            {
                Handle_TObj_TModel* native = (Handle_TObj_TModel*)Module1.aoft(8UL);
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
        /// Builds an empty wrapper: no block is requested and NativeHandle is null.
        /// </summary>
        public unsafe OCTObj_TModel(OCDummy dummy) : base(dummy)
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
        public unsafe new Handle_TObj_TModel* GetHandle()
        {
            Handle_TObj_TModel* ptr = (Handle_TObj_TModel*)(NativeHandle);
            return ptr;
        }

    }
}
