using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// Compute an angle between Line, Plane or Face dimension  in the 3d viewer.
    /// </summary>
    public class OCAIS_AngleDimension : OCAIS_Dimension
    {
        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCAIS_AngleDimension(void* handle)
            : base((OCDummy)null)
        {
            // If any step throws before this flag is set, the finally block disposes the object.
            bool armed = false;
            try
            {
                // Exactly one 64-bit handle fits in these eight bytes.
                Handle_AIS_AngleDimension *tmpHandle = (Handle_AIS_AngleDimension *)Module1.wpu(8);

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        // handle must be non-null and point to a valid handle, since it is
                        // dereferenced directly. wps follows the copy as in a handle copy
                        // constructor.
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    // The block is not yet stored in NativeHandle, so it is passed to the unwind
                    // helper before the rethrow.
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
        public unsafe OCAIS_AngleDimension(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
            : base((OCDummy)null)
        {
            bool armed = false;
            try
            {
                Handle_AIS_AngleDimension *tmpHandle = (Handle_AIS_AngleDimension *)Module1.wpu(8);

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
                // Ownership comes from the caller.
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
        public unsafe OCAIS_AngleDimension(OCDummy dummy)
            : base(dummy)
        {
            bool armed = false;
            try
            {
                // The dummy path allocates nothing, so the most-derived constructor owns the only
                // native block.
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
        public unsafe Handle_AIS_AngleDimension * GetHandle()
        {
            // Null for wrappers built through the dummy constructor.
            return (Handle_AIS_AngleDimension *)NativeHandle;
        }
    }
}
