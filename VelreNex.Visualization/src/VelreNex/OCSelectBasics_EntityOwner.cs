using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// This is the mother class of entity owners which store information related to sensitive entities.
    /// </summary>
    /// <remarks>
    /// This is an abstract class, you can not create instance of SelectBasics_EntityOwner.
    /// This class cann't be inherit twice with the same name. Subclasses should shadow this one
    /// within the subclass scope.
    /// It answers if an entity is selectable.
    /// It provides services of highlighting and clearing.
    /// </remarks>
    public class OCSelectBasics_EntityOwner : OCMMgt_TShared
    {
        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCSelectBasics_EntityOwner(void* handle)
            : base((OCDummy)null)
        {
            // Stays false until the handle is stored. Any earlier exception leads the finally
            // block to dispose the object.
            bool armed = false;
            try
            {
                // Sized for a single 64-bit handle.
                Handle_SelectBasics_EntityOwner *tmpHandle = (Handle_SelectBasics_EntityOwner *)Module1.wpu(8);

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        // handle must be a non-null pointer to a valid handle, since it is read
                        // unchecked. wps follows the copy, as in a handle copy constructor.
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    // NativeHandle does not yet hold this block, so it goes to the unwind helper
                    // before the rethrow.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.lgb, tmpHandle);
                    throw;
                }

                // Set only after the copy has completed.
                NativeHandle = tmpHandle;
                // The one-argument overload always owns.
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
        public unsafe OCSelectBasics_EntityOwner(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
            : base((OCDummy)null)
        {
            bool armed = false;
            try
            {
                Handle_SelectBasics_EntityOwner *tmpHandle = (Handle_SelectBasics_EntityOwner *)Module1.wpu(8);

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
                // In this overload, ownership is left to the caller.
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
        public unsafe OCSelectBasics_EntityOwner(OCDummy dummy)
            : base(dummy)
        {
            bool armed = false;
            try
            {
                // Allocation is left to the most-derived constructor, which keeps one native block
                // per object.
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
        public unsafe Handle_SelectBasics_EntityOwner * GetHandle()
        {
            // Null for dummy-constructed owners.
            return (Handle_SelectBasics_EntityOwner *)NativeHandle;
        }
    }
}
