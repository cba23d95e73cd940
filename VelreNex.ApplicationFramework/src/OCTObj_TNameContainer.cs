/*
 * Wraps a native Handle_TObj_TNameContainer as a managed OCTDF_Attribute. The handle constructors
 * copy the 8-byte value behind the given pointer into a block from Module1.aoft(8UL). They pass
 * the block to Module1.aofr and keep it in NativeHandle. GetHandle reads NativeHandle back as a
 * Handle_TObj_TNameContainer pointer.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCTObj_TNameContainer : OCTDF_Attribute
    {
        /// <summary>
        /// The null dummy picks the base constructor that takes an OCDummy. This body then fills
        /// NativeHandle, and the wrapper owns it.
        /// </summary>
        public unsafe OCTObj_TNameContainer(void* handle) : base((OCDummy)(null))
        {
            try
            {
                Handle_TObj_TNameContainer* native = (Handle_TObj_TNameContainer*)Module1.aoft(8UL);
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
                        // If the copy or aofr fails, the aoft block and Module1.ugk are passed
                        // here before the exception is rethrown.
                        Module1.___CxxCallUnwindDelDtor(&Module1.ugk, native);
                        throw;
                    }
                }
                _isOwner = true;
            }
            catch
            {
                // An exception from any step disposes the base part already built, then propagates
                // unchanged.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Identical to the one-argument constructor except for the ownership flag, which comes
        /// straight from isOwner.
        /// </summary>
        public unsafe OCTObj_TNameContainer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
        {
            try
            {
                Handle_TObj_TNameContainer* native = (Handle_TObj_TNameContainer*)Module1.aoft(8UL);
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

        public unsafe OCTObj_TNameContainer(OCDummy dummy) : base(dummy)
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
        /// Returns NativeHandle cast to the specific handle type. The value is null for dummy-built
        /// instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe new Handle_TObj_TNameContainer* GetHandle()
        {
            Handle_TObj_TNameContainer* ptr = (Handle_TObj_TNameContainer*)(NativeHandle);
            return ptr;
        }

    }
}
