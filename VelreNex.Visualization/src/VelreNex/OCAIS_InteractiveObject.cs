using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// Defines a default framework  allowing
    ///              Construction of animated viewer entities.
    /// </summary>
    /// <remarks>
    ///             An Interactive Object is any Object which can be displayed (Infinite or not)
    ///             and hilighted from the components of the Local Context.
    ///             An Interactive Object possesses the capabilities of selection and
    ///             of sensitivity (Selection)standard capabilities whether the component is
    ///             Infinite or not.
    ///             This is an abstract class. Just inherit from this class to define your own
    ///             Interactive Object. See how Ais_Trihedron works.
    ///             
    /// </remarks>
    public partial class OCAIS_InteractiveObject : OCSelectMgr_SelectableObject
    {
        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCAIS_InteractiveObject(void* handle)
            : base((OCDummy)null)
        {
            // Base chaining used the dummy constructor, so this is the only native block for the
            // object. The flag turns true only as the last step; until then a failure makes the
            // finally block dispose.
            bool armed = false;
            try
            {
                // The block is sized for one handle, which is a single 64-bit value.
                Handle_AIS_InteractiveObject *tmpHandle = (Handle_AIS_InteractiveObject *)Module1.wpu(8);

                try
                {
                    // If no block was obtained, NativeHandle becomes null, yet the wrapper is
                    // still marked as owner.
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        // Precondition: handle is non-null and points to a valid handle, since it
                        // is read unchecked. wps follows the copy, as in a handle copy
                        // constructor.
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    // The block goes to the unwind helper and the exception is then rethrown.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.lgb, tmpHandle);
                    throw;
                }

                NativeHandle = tmpHandle;
                _isOwner = true;
                
                // Must remain the final statement of the try.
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
        public unsafe OCAIS_InteractiveObject(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
            : base((OCDummy)null)
        {
            bool armed = false;
            try
            {
                Handle_AIS_InteractiveObject *tmpHandle = (Handle_AIS_InteractiveObject *)Module1.wpu(8);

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
                // Here the caller decides ownership.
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
        public unsafe OCAIS_InteractiveObject(OCDummy dummy)
            : base(dummy)
        {
            bool armed = false;
            try
            {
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
        public unsafe Handle_AIS_InteractiveObject * GetHandle()
        {
            // Returns null when the object was constructed through the dummy constructor.
            return (Handle_AIS_InteractiveObject *)NativeHandle;
        }
    }
}
