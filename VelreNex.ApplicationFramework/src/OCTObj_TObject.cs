/*
 * Exposes a native Handle_TObj_TObject through the managed OCTDF_Attribute type. A handle
 * constructor gets a block from Module1.aoft(8UL), copies the long found at the caller's pointer
 * into it, and calls Module1.aofr on it. It then saves the block in NativeHandle, where GetHandle
 * reads it back typed.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCTObj_TObject : OCTDF_Attribute
    {
        /// <summary>
        /// Ownership defaults to true here. Because handle is read without a check, it must be a
        /// valid, non-null pointer.
        /// </summary>
        public unsafe OCTObj_TObject(void* handle) : base((OCDummy)(null))
        {
            try
            {
                Handle_TObj_TObject* native = (Handle_TObj_TObject*)Module1.aoft(8UL);
                unsafe
                {
                    try
                    {
                        if (native != null)
                        {
                            *(long*)native = *(long*)handle;
                            // Runs only when aoft gave a block and the copy is done.
                            Module1.aofr((Handle_Standard_Transient*)native);
                            NativeHandle = native;
                        }
                        else NativeHandle = null;
                    }
                    catch
                    {
                        // This handles an exception from the copy or from aofr: the block goes
                        // with Module1.ugk to this call, then the exception is rethrown to the
                        // outer handler.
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
        /// Lets the caller say whether the wrapper owns the copied handle. Everything before the
        /// flag matches the one-argument form.
        /// </summary>
        public unsafe OCTObj_TObject(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
        {
            try
            {
                Handle_TObj_TObject* native = (Handle_TObj_TObject*)Module1.aoft(8UL);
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
        /// Only forwards the dummy and clears NativeHandle, so no native block exists for this
        /// instance.
        /// </summary>
        public unsafe OCTObj_TObject(OCDummy dummy) : base(dummy)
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
        /// Hidden from editors. It returns NativeHandle reinterpreted as a Handle_TObj_TObject
        /// pointer and does not check for null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe new Handle_TObj_TObject* GetHandle()
        {
            Handle_TObj_TObject* ptr = (Handle_TObj_TObject*)(NativeHandle);
            return ptr;
        }

    }
}
