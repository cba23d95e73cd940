using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// Axis Object.
    ///             An Axis is an Interactive Object displaying an infinite straight line
    ///             in the viewer.
    /// </summary>
    public class OCAIS_Axis : OCAIS_InteractiveObject
    {
        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCAIS_Axis(void* handle)
            : base((OCDummy)null)
        {
            // If anything throws before this flag is set, the finally block disposes the object.
            bool armed = false;
            try
            {
                // Eight bytes, because the handle is one 64-bit value.
                Handle_AIS_Axis *tmpHandle = (Handle_AIS_Axis *)Module1.wpu(8);

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        // handle is read without a null check and must point to a valid handle.
                        // wps follows the copy, as in a handle copy constructor.
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    // The block is not yet in NativeHandle, so it is passed to the unwind helper
                    // before the rethrow.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.lgb, tmpHandle);
                    throw;
                }

                NativeHandle = tmpHandle;
                // Always owner in this overload.
                _isOwner = true;
                
                armed = true;
            }
            finally
            {
                if (!armed)
                    base.Dispose(true);
            }
        }


        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCAIS_Axis(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
            : base((OCDummy)null)
        {
            bool armed = false;
            try
            {
                Handle_AIS_Axis *tmpHandle = (Handle_AIS_Axis *)Module1.wpu(8);

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.lgb, tmpHandle);
                    throw;
                }

                NativeHandle = tmpHandle;
                // Ownership is left to the caller.
                _isOwner = isOwner;
                
                armed = true;
            }
            finally
            {
                if (!armed)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// INTERNAL USE ONLY.
        /// Empty construtor of the C# object. Used only in check of inheritance.
        /// </summary>
        public unsafe OCAIS_Axis(OCDummy dummy)
            : base(dummy)
        {
            bool armed = false;
            try
            {
                // Allocates nothing; the most-derived constructor creates the single handle.
                NativeHandle = null;
                
                armed = true;
            }
            finally
            {
                if (!armed)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns an handle used to pass C# object to a C++ method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_AIS_Axis * GetHandle()
        {
            // Null after the dummy constructor.
            return (Handle_AIS_Axis *)NativeHandle;
        }
    }
}
