/*
 * Wraps a native Handle_TObj_TXYZ in a managed OCTDF_Attribute. The handle constructors take an
 * 8-byte block from Module1.aoft, copy into it the long at the given pointer, and call
 * Module1.aofr on it. They then store the block in NativeHandle, which GetHandle returns as a
 * Handle_TObj_TXYZ pointer.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCTObj_TXYZ : OCTDF_Attribute
    {
        /// <summary>
        /// Owner by default. handle is dereferenced before any check, so it must not be null.
        /// </summary>
        public unsafe OCTObj_TXYZ(void* handle) : base((OCDummy)(null))
        {
            try
            {
                Handle_TObj_TXYZ* native = (Handle_TObj_TXYZ*)Module1.aoft(8UL);
                unsafe
                {
                    try
                    {
                        // Only a non-null block receives the copy; otherwise NativeHandle ends up
                        // null.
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
                        // When the copy or aofr throws, the block goes with Module1.ugk to this
                        // call and the exception continues.
                        Module1.___CxxCallUnwindDelDtor(&Module1.ugk, native);
                        throw;
                    }
                }
                _isOwner = true;
            }
            catch
            {
                // The outer handler disposes the base part so a failed construction does not keep
                // it, then rethrows.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same work as the one-argument constructor. isOwner is stored as given, so a caller can
        /// wrap a handle it keeps for itself.
        /// </summary>
        public unsafe OCTObj_TXYZ(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
        {
            try
            {
                Handle_TObj_TXYZ* native = (Handle_TObj_TXYZ*)Module1.aoft(8UL);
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
        /// Produces a wrapper with no native handle: NativeHandle is null and GetHandle returns
        /// null.
        /// </summary>
        public unsafe OCTObj_TXYZ(OCDummy dummy) : base(dummy)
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
        public unsafe new Handle_TObj_TXYZ* GetHandle()
        {
            Handle_TObj_TXYZ* ptr = (Handle_TObj_TXYZ*)(NativeHandle);
            return ptr;
        }

    }
}
