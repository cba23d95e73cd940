using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// A standard filter allowing  to activate and deactivate interactively .
    /// This class is for application programmers .
    /// </summary>
    /// <remarks>
    ///             The AIS attribute filter is erasable. This filter furnishes global
    ///             filtering capabilities. Setting this filter to true
    ///             allows the selection mechanism to reset the contents of the AIS object as selectable.
    ///             When the global filter is set to false, the contents of the AIS
    ///             object are no longer selectable.
    ///             
    /// </remarks>
    public class OCAIS_AttributeFilter : OCSelectMgr_Filter
    {
        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCAIS_AttributeFilter(void* handle)
            : base((OCDummy)null)
        {
            // Turns true only as the final step. Until then, an exception makes the finally block
            // dispose the object.
            bool armed = false;
            try
            {
                // Eight bytes holds one handle, a single 64-bit value.
                Handle_AIS_AttributeFilter *tmpHandle = (Handle_AIS_AttributeFilter *)Module1.wpu(8);

                try
                {
                    // If no block was obtained, the copy is skipped and NativeHandle becomes null
                    // while ownership is still claimed.
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        // handle is dereferenced unchecked and must refer to a valid handle. wps
                        // follows the copy, mirroring a handle copy constructor.
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    // NativeHandle is still unset, so the block is passed to the unwind helper
                    // before rethrowing.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.lgb, tmpHandle);
                    throw;
                }

                NativeHandle = tmpHandle;
                // This overload always takes ownership.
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
        public unsafe OCAIS_AttributeFilter(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
            : base((OCDummy)null)
        {
            bool armed = false;
            try
            {
                Handle_AIS_AttributeFilter *tmpHandle = (Handle_AIS_AttributeFilter *)Module1.wpu(8);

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
                // Ownership here is whatever the caller passes.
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
        public unsafe OCAIS_AttributeFilter(OCDummy dummy)
            : base(dummy)
        {
            bool armed = false;
            try
            {
                // The dummy path leaves allocation to the most-derived constructor, keeping one
                // native block per object.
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
        public unsafe Handle_AIS_AttributeFilter * GetHandle()
        {
            // Null when the object was built through the dummy constructor.
            return (Handle_AIS_AttributeFilter *)NativeHandle;
        }
    }
}
