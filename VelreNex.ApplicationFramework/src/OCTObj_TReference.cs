/*
 * Provides an OCTDF_Attribute wrapper around a native Handle_TObj_TReference. Each handle
 * constructor copies the 64-bit value found at the caller's pointer into a Module1.aoft(8UL) block
 * and passes that block to Module1.aofr. It then keeps the block in NativeHandle, and GetHandle
 * returns it typed. The dummy constructor leaves NativeHandle null.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCTObj_TReference : OCTDF_Attribute
    {
        /// <summary>
        /// Passing a null OCDummy leaves setting NativeHandle to this body. The dereference of
        /// handle requires it to point at 8 readable bytes.
        /// </summary>
        public unsafe OCTObj_TReference(void* handle) : base((OCDummy)(null))
        {
            try
            {
                Handle_TObj_TReference* native = (Handle_TObj_TReference*)Module1.aoft(8UL);
                unsafe
                {
                    try
                    {
                        // A null block from aoft skips the copy and leaves NativeHandle null.
                        if (native != null)
                        {
                            *(long*)native = *(long*)handle;
                            // aofr is called only after the block holds the copied value.
                            Module1.aofr((Handle_Standard_Transient*)native);
                            NativeHandle = native;
                        }
                        else NativeHandle = null;
                    }
                    catch
                    {
                        // Cleanup for a failure inside the copy step: the block and Module1.ugk go
                        // to this call before rethrow.
                        Module1.___CxxCallUnwindDelDtor(&Module1.ugk, native);
                        throw;
                    }
                }
                _isOwner = true;
            }
            catch
            {
                // Disposes the base part on any failure, then rethrows.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Two-argument form: the same copy and aofr sequence, with _isOwner set from the caller's
        /// flag.
        /// </summary>
        public unsafe OCTObj_TReference(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
        {
            try
            {
                Handle_TObj_TReference* native = (Handle_TObj_TReference*)Module1.aoft(8UL);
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

        public unsafe OCTObj_TReference(OCDummy dummy) : base(dummy)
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
        public unsafe new Handle_TObj_TReference* GetHandle()
        {
            Handle_TObj_TReference* ptr = (Handle_TObj_TReference*)(NativeHandle);
            return ptr;
        }

    }
}
